using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DALMEVIA;
using DALMEVIA.Classes;
using DALMEVIA.Properties;
using WDutils.Utils;
using Xunit;

// The forms share one database file and the settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WD.Tests
{
    /// <summary>
    /// Each test starts on a fresh database with the default settings, and has the main window
    /// open as Program creates it. Modal dialogs are answered from a timer, as a user would; one
    /// that the test did not expect is closed and fails the test.
    /// </summary>
    public abstract class DiaryTest : IDisposable
    {
        protected static readonly DateTime Day = new DateTime(2026, 3, 10);
        protected MainForm main;
        private Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private HashSet<Form> answered = new HashSet<Form>();
        private List<String> unexpected = new List<String>();
        private Timer dialogs = new Timer { Interval = 200 };

        protected DiaryTest()
        {
            File.Delete("./DATABASE/WD_Data.sqlite");
            Settings.Default.Reload();
            dialogs.Tick += (s, e) =>
            {
                // A dialog object such as a SaveFileDialog may be shown again once it has closed.
                answered.RemoveWhere(f => !f.Visible);
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                if (answers.Count > 0)
                    answers.Dequeue()(dialog);
                else
                {
                    unexpected.Add(dialog.Text);
                    dialog.Close();
                }
            };
            dialogs.Start();
            main = new MainForm();
            main.Show();
        }

        public void Dispose()
        {
            dialogs.Dispose();
            main.Dispose();
            Settings.Default.Reload();
            Assert.Empty(unexpected);
        }

        protected static T field<T>(object o, String name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        protected static void call(object o, String name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Stored the way QuickAdd stores a local time.
        /// </summary>
        protected static long unix(DateTime local)
        {
            return Unix.GetUnixTimestampSecondsFromDateTime(local - TimeZone.CurrentTimeZone.GetUtcOffset(local));
        }

        protected static void add(DateTime local, String text)
        {
            ActivityLog l_ActivityLog = new ActivityLog();
            l_ActivityLog.setCreatedOn(unix(local));
            l_ActivityLog.setModifiedOn(unix(local));
            l_ActivityLog.setText(text);
            new ActivityLogEvents.InsertActivityLog(l_ActivityLog).Publish();
        }

        /// <summary>
        /// The day's entries, oldest first, as the program asks for them.
        /// </summary>
        protected static List<ActivityLog> entries(DateTime day, bool showDeleted = false)
        {
            ActivityLogEvents.GetActivityLogCollection l_Get = new ActivityLogEvents.GetActivityLogCollection();
            l_Get.setShowDeleted(showDeleted);
            l_Get.setTimeFilter_Start(Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_BeginningOfDay(day).ToUniversalTime()));
            l_Get.setTimeFilter_End(Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_EndOfDay(day).ToUniversalTime()));
            return (List<ActivityLog>)l_Get.Request();
        }

        protected static List<String> texts(DateTime day, bool showDeleted = false)
        {
            return entries(day, showDeleted).Select(l => l.getText()).ToList();
        }

        /// <summary>
        /// Answers the modal dialogs that open next, in turn.
        /// </summary>
        protected void answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers)
                this.answers.Enqueue(answer);
        }
    }
}
