/*
 * Provides a small always-on-top window for logging one timestamped text entry at a chosen date
 * and time. Entries are built as ActivityLog objects and published through
 * ActivityLogEvents.InsertActivityLog. Reads go through GetActivityLogCollection requests filtered
 * to one local day, expressed as a range of UTC Unix seconds. Closing only hides the window, so
 * the same instance, its picker value and its text persist between showings. Each showing
 * recomputes hours since today's first entry, each picker change refreshes the peek line, and the
 * in, out and settings-icon buttons write fixed texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DALMEVIA.Classes;
using DALMEVIA.Properties;
using WDutils.Utils;

namespace DALMEVIA
{
    public partial class QuickAdd : Form
    {
        public QuickAdd()
        {
            InitializeComponent();
        }

        private void quickAdd()
        {
            ActivityLog l_ActivityLog = new ActivityLog();
            // The picker holds local time, and subtracting the UTC offset in force at that moment
            // gives the UTC wall time (10:00 at UTC+2 becomes 08:00) before conversion to Unix
            // seconds. Created and modified get the same value.
            l_ActivityLog.setCreatedOn(Unix.GetUnixTimestampSecondsFromDateTime(dtQuickAddDate.Value - (TimeZone.CurrentTimeZone.GetUtcOffset(dtQuickAddDate.Value))));
            l_ActivityLog.setModifiedOn(Unix.GetUnixTimestampSecondsFromDateTime(dtQuickAddDate.Value - (TimeZone.CurrentTimeZone.GetUtcOffset(dtQuickAddDate.Value))));
            l_ActivityLog.setText(tbQuickAddText.Text);
            ActivityLogEvents.InsertActivityLog eInsertActivityLog = new ActivityLogEvents.InsertActivityLog(l_ActivityLog);
            eInsertActivityLog.Publish();
        }

        private void tbQuickAddText_KeyDown(object sender, KeyEventArgs e)
        {
            // Return publishes whatever the box holds, even empty text, then hides. The box is not
            // cleared, so the next showing starts with the previous text.
            if (e.KeyCode == Keys.Return)
            {
                quickAdd();
                this.Hide();
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }

            // Ctrl+Backspace is emulated by sending Ctrl+Shift+Left to select the previous word
            // and then Backspace to delete it.
            if (e.Control && e.KeyCode == Keys.Back)
            {
                SendKeys.SendWait("^+{LEFT}{BACKSPACE}");
            }
        }

        private void QuickAdd_Load(object sender, EventArgs e)
        {
            tbQuickAddText.Focus();
        }

        private void QuickAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding keeps this instance alive so it can be shown again.
            // Close calls from QuickAdd_KeyDown also end up here.
            e.Cancel = true;
            this.Hide();
        }

        private void b_Quick_In_Click(object sender, EventArgs e)
        {
            // The marker overwrites any typed text before publishing.
            tbQuickAddText.Text = (">>in");
            quickAdd();
            this.Hide();
        }

        private void b_Quick_Out_Click(object sender, EventArgs e)
        {
            tbQuickAddText.Text = (">>out");
            quickAdd();
            this.Hide();
        }

        private void QuickAdd_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                ActivityLogEvents.GetActivityLogCollection l_GetActivityLogCollection = new ActivityLogEvents.GetActivityLogCollection();
                // The range is always today's local day, converted to UTC, and does not depend on
                // the picker value.
                long l_TimeFilter_Start = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_BeginningOfDay(DateTime.Now).ToUniversalTime());
                long l_TimeFilter_End = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_EndOfDay(DateTime.Now).ToUniversalTime());
                l_GetActivityLogCollection.setTimeFilter_Start(l_TimeFilter_Start);
                l_GetActivityLogCollection.setTimeFilter_End(l_TimeFilter_End);

                List<ActivityLog> l_GetActivityLogsResult = (List<ActivityLog>)l_GetActivityLogCollection.Request();
                if (l_GetActivityLogsResult != null && l_GetActivityLogsResult.Count() > 0)
                {
                    // Sorting by creation time picks the earliest of today's entries.
                    long firstActivity = Unix.GetUnixTimestampSecondsFromDateTime(l_GetActivityLogsResult.OrderBy(activity => activity.getCreatedOn()).ToList()[0].getCreatedOnDateTime());

                    // The current time is converted to UTC the same way quickAdd converts the
                    // picker value. Dividing the gap in seconds by 3600 gives hours, so a first
                    // entry at 08:30 read at 12:00 gives 3.5. With the "#.##" format, 0.5 prints
                    // as ".5" and 0 prints as empty text.
                    Double TimeSinceFirstActivity =
                        (
                         (Unix.GetUnixTimestampSecondsFromDateTime(DateTime.Now - TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now)) -
                          firstActivity)
                         / 3600.0);

                    this.Text = "QuickAdd - " + TimeSinceFirstActivity.ToString("#.##");

                    L_Quick_TimePassed.Text = ("Spent: " + TimeSinceFirstActivity.ToString("#.##") + " h");

                    // When today has no entries this block is skipped, so the label keeps its text
                    // and color from the previous showing.
                    if (TimeSinceFirstActivity > 8)
                    {
                        L_Quick_TimePassed.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        L_Quick_TimePassed.ForeColor = System.Drawing.Color.White;
                    }
                }

                tbQuickAddText.Focus();
            }
        }

        private void b_quickToday_Click(object sender, EventArgs e)
        {
            dtQuickAddDate.Value = DateTime.Now;
        }

        private void b_quickPrevDay_Click(object sender, EventArgs e)
        {
            dtQuickAddDate.Value = dtQuickAddDate.Value.AddDays(-1);
        }

        private void b_quickPrevHour_Click(object sender, EventArgs e)
        {
            dtQuickAddDate.Value = dtQuickAddDate.Value.AddHours(-1);
        }

        private void b_quickNextHour_Click(object sender, EventArgs e)
        {
            dtQuickAddDate.Value = dtQuickAddDate.Value.AddHours(+1);
        }

        private void b_quickNextDay_Click(object sender, EventArgs e)
        {
            dtQuickAddDate.Value = dtQuickAddDate.Value.AddDays(+1);
        }

        private void dtQuickAddDate_ValueChanged(object sender, EventArgs e)
        {
            reloadQuickPeek();
        }

        public void reloadQuickPeek()
        {
            ActivityLogEvents.GetActivityLogCollection l_GetActivityLogCollection = new ActivityLogEvents.GetActivityLogCollection();
            List<ActivityLog> l_GetActivityLogsResult;
            // For a year-1 value no time filter is set, and the request runs with the collection's
            // own defaults.
            if (dtQuickAddDate.Value.Year != 0001)
            {
                long l_TimeFilter_Start = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_BeginningOfDay(dtQuickAddDate.Value).ToUniversalTime());
                long l_TimeFilter_End = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_EndOfDay(dtQuickAddDate.Value).ToUniversalTime());
                l_GetActivityLogCollection.setTimeFilter_Start(l_TimeFilter_Start);
                l_GetActivityLogCollection.setTimeFilter_End(l_TimeFilter_End);
            }

            l_GetActivityLogsResult = (List<ActivityLog>)l_GetActivityLogCollection.Request();
            if (l_GetActivityLogsResult != null)
            {
                // The text is cleared only for a non-null result. A null result leaves the
                // previous peek text in place.
                l_quickPeek.Text = "";

                foreach (ActivityLog l_ActivityLog in l_GetActivityLogsResult)
                {
                    // Entries are appended in the order returned, each with its local short time
                    // in brackets and separated by four spaces.
                    l_quickPeek.Text =
                        l_quickPeek.Text + "[" + l_ActivityLog.getCreatedOnDateTime().ToLocalTime().ToShortTimeString() + "] " +
                        l_ActivityLog.getText() + "    ";
                }
            }
        }

        private void l_quickPeek_Click(object sender, EventArgs e)
        {
            MessageBox.Show(l_quickPeek.Text, "QuickPeek", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bQHoliday_Click(object sender, EventArgs e)
        {
            ActivityLog l_ActivityLog = new ActivityLog();

            // Start is 09:00 on the picker's date and end is eight hours later, 17:00. Each is
            // converted to UTC using the offset in force at its own time.
            DateTime selectedTime_start = new DateTime(dtQuickAddDate.Value.Year, dtQuickAddDate.Value.Month, dtQuickAddDate.Value.Day, 9, 0, 0);
            long selectedTime_start_unix = Unix.GetUnixTimestampSecondsFromDateTime(selectedTime_start - (TimeZone.CurrentTimeZone.GetUtcOffset(selectedTime_start)));

            DateTime selectedTime_end = selectedTime_start.AddHours(+8);
            long selectedTime_end_unix = Unix.GetUnixTimestampSecondsFromDateTime(selectedTime_end - (TimeZone.CurrentTimeZone.GetUtcOffset(selectedTime_end)));

            //IN
            l_ActivityLog.setCreatedOn(selectedTime_start_unix);
            // One ActivityLog object is reused for all three inserts and changed between Publish
            // calls. The in and HOLIDAY entries share the 09:00 timestamp.
            l_ActivityLog.setModifiedOn(selectedTime_start_unix);
            l_ActivityLog.setText(">>in");
            ActivityLogEvents.InsertActivityLog eInsertActivityLog_in = new ActivityLogEvents.InsertActivityLog(l_ActivityLog);
            eInsertActivityLog_in.Publish();

            //Holiday
            l_ActivityLog.setCreatedOn(selectedTime_start_unix);
            l_ActivityLog.setModifiedOn(selectedTime_start_unix);
            l_ActivityLog.setText("HOLIDAY");
            ActivityLogEvents.InsertActivityLog eInsertActivityLog_HOLIDAY = new ActivityLogEvents.InsertActivityLog(l_ActivityLog);
            eInsertActivityLog_HOLIDAY.Publish();

            l_ActivityLog.setCreatedOn(selectedTime_end_unix);
            l_ActivityLog.setModifiedOn(selectedTime_end_unix);
            l_ActivityLog.setText(">>out");
            ActivityLogEvents.InsertActivityLog eInsertActivityLog_out = new ActivityLogEvents.InsertActivityLog(l_ActivityLog);
            eInsertActivityLog_out.Publish();

            // Refreshes the peek with the new entries before the window hides.
            reloadQuickPeek();

            this.Hide();
        }

        private void QuickAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape on any control wired to this handler calls Close, which
                // QuickAdd_FormClosing turns into a hide.
                this.Close();
            }
        }
    }
}
