/*
 * Runs the program's private Main on a separate thread and checks that an exception thrown while
 * the main window paints reaches the general exception handler's message box. Windows Forms timers
 * made on that thread only tick once Main starts its message loop. The first tick makes the paint
 * handler throw once. A second timer then closes the modal box, recording its caption, and after
 * that closes the main window so that Main returns and the thread ends.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DALMEVIA;
using Xunit;

namespace WD.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainOpensMainForm_AndAnExceptionOnTheUiThreadReachesShowCritical()
        {
            String caption = null;
            Thread ui = new Thread(() =>
            {
                // Created before Main runs, so its first tick comes from inside Main's message
                // loop.
                System.Windows.Forms.Timer start = new System.Windows.Forms.Timer { Interval = 200 };
                start.Tick += (s, e) =>
                {
                    start.Dispose();
                    MainForm main = Application.OpenForms.OfType<MainForm>().Single();
                    bool thrown = false;
                    main.Paint += (x, y) =>
                    {
                        // Throwing only once keeps repaints after the box closes from raising it
                        // again.
                        if (thrown) return;
                        thrown = true;
                        throw new InvalidOperationException("boom");
                    };
                    // Forces a paint so the handler throws on the UI thread.
                    main.Invalidate();
                    System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
                    // The box is answered first; the main window is closed once it is gone.
                    answer.Tick += (x, y) =>
                    {
                        // Each tick closes a visible modal box if there is one. Once the caption
                        // is recorded and no box remains, the timer stops and the main window is
                        // closed.
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                        if (box != null)
                        {
                            caption = box.Text;
                            box.Close();
                        }
                        else if (caption != null)
                        {
                            answer.Dispose();
                            main.Close();
                        }
                    };
                    answer.Start();
                };
                start.Start();
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
            // A background thread cannot keep the test process alive if Main never returns.
            ui.IsBackground = true;
            ui.Start();

            // Allows up to 60 seconds for Main to finish.
            Assert.True(ui.Join(60000));
            Assert.Equal("General Thread Exception handler", caption);
        }
    }
}
