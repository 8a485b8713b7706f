/*
 * Starts the Windows Forms application and sends exceptions left unhandled on the UI thread to a
 * critical error message while the main form runs.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using WDutils;

namespace DALMEVIA
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += WD_UIThreadException;
            // This must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        private static void WD_UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            ErrorMsg.showCritical(t.Exception, "General Thread Exception handler");
        }

    }
}
