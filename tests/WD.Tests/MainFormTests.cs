/*
 * Drives the main form through its controls and checks the diary entries that result. It covers
 * the one-day activity grid with its search and show-deleted filters, in-grid editing, soft and
 * permanent delete with restore, and the working-hours label and bar. It also covers the settings
 * grid's separate copy, the daily backup timer, and the notification-area reminder and exit. Tests
 * set Settings.Default values before the tick or form that reads them, and the form is rebuilt
 * when its constructor must see new values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALMEVIA;
using DALMEVIA.Classes;
using DALMEVIA.Properties;
using Xunit;

namespace WD.Tests
{
    public class MainFormTests : DiaryTest
    {
        /// <summary>
        /// Column 4 of the grid holds the entry text that the helpers below read and match.
        /// </summary>
        private DataGridView grid { get { return field<DataGridView>(main, "DGV_ActivityLog"); } }

        private String[] gridTexts()
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (String)r.Cells[4].Value).ToArray();
        }

        private void showDay(DateTime day)
        {
            field<DateTimePicker>(main, "DTP_Filter").Value = day;
        }

        private void select(String text)
        {
            // Single throws unless exactly one visible row has this text, so test texts within a
            // day are kept distinct.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (String)r.Cells[4].Value == text).Cells[0];
        }

        private void click(String button)
        {
            field<Button>(main, button).PerformClick();
        }

        [Fact]
        public void Grid_ShowsOneDay_SearchMatchesAnywhere_ShowDeletedAddsDeleted()
        {
            add(Day.AddHours(9), "Standup meeting");
            add(Day.AddHours(11), "Code review");
            add(Day.AddHours(12), "Lunch");
            add(Day.AddDays(-1).AddHours(10), "Yesterday's review");
            // Index 2 of the day's entries is "Lunch", the third by time, so the grid should show
            // only the first two.
            new ActivityLogEvents.DeleteActivityLog(entries(Day)[2].getID()).Publish();

            showDay(Day);
            Assert.Equal(new[] { "Standup meeting", "Code review" }, gridTexts());
            // Renders the whole grid; the test fails here if painting the filtered rows throws.
            grid.DrawToBitmap(new Bitmap(grid.Width, grid.Height), grid.ClientRectangle);

            // A partial repaint draws the filter box's border at its edges, not around the part.
            GroupBox filter = field<GroupBox>(main, "EGB_Filter");
            // The clip rectangle starts at x = 100. The pixel at x = 0 must carry the border
            // colour and the one at x = 100 must stay untouched (ARGB 0), so no border is drawn at
            // the clip's left edge.
            Bitmap painted = new Bitmap(filter.Width, filter.Height);
            using (Graphics graphics = Graphics.FromImage(painted))
                call(filter, "OnPaint", new PaintEventArgs(graphics, new Rectangle(100, 20, 50, 25)));
            Assert.Equal(Color.FromArgb(40, 42, 46).ToArgb(), painted.GetPixel(0, 35).ToArgb());
            Assert.Equal(0, painted.GetPixel(100, 35).ToArgb());

            field<TextBox>(main, "TB_Search").Text = "up meet";
            // "up meet" matches in the middle of "Standup meeting", not just at the start of a
            // word.
            Assert.Equal(new[] { "Standup meeting" }, gridTexts());

            field<TextBox>(main, "TB_Search").Text = "lunch";
            // "lunch" in lower case still finds "Lunch" once deleted entries are shown, so the
            // match ignores case and the earlier empty result comes from the deleted filter.
            Assert.Empty(gridTexts());
            field<CheckBox>(main, "CB_ShowDeleted").Checked = true;
            Assert.Equal(new[] { "Lunch" }, gridTexts());

            field<TextBox>(main, "TB_Search").Text = "";
            // With the search cleared and deleted entries shown, all three of the day's entries
            // appear in time order.
            Assert.Equal(new[] { "Standup meeting", "Code review", "Lunch" }, gridTexts());
        }

        [Fact]
        public void Grid_SavesAnEditedText()
        {
            add(Day.AddHours(9), "Standup");
            showDay(Day);

            grid.CurrentCell = grid.Rows[0].Cells[4];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "Standup, then planning";
            // EndEdit commits the cell, and the read-back goes to the stored entries rather than
            // the grid.
            grid.EndEdit();

            Assert.Equal(new[] { "Standup, then planning" }, texts(Day));
        }

        [Fact]
        public void DeleteHidesTheSelectedEntry_RestoreBringsItBack()
        {
            add(Day.AddHours(9), "Standup");
            add(Day.AddHours(10), "Coding");
            showDay(Day);

            select("Standup");
            click("B_Delete");
            Assert.Equal(new[] { "Coding" }, gridTexts());
            // entries(Day, true) includes deleted entries; "Standup" stays first and now has a
            // non-zero deleted time.
            Assert.NotEqual(0, entries(Day, true)[0].getDeletedOn());

            field<CheckBox>(main, "CB_ShowDeleted").Checked = true;
            // The row is only selectable again once deleted entries are shown.
            select("Standup");
            click("B_Restore");
            Assert.Equal(0, entries(Day, true)[0].getDeletedOn());
            field<CheckBox>(main, "CB_ShowDeleted").Checked = false;
            Assert.Equal(new[] { "Standup", "Coding" }, gridTexts());
        }

        [Fact]
        public void PermanentDeleteRemovesTheSelectedRow()
        {
            add(Day.AddHours(9), "Standup");
            add(Day.AddHours(10), "Coding");
            showDay(Day);

            select("Coding");
            click("B_PermanentDelete");

            // Unlike B_Delete, the entry is gone even from the list that includes deleted entries.
            Assert.Equal(new[] { "Standup" }, texts(Day, true));
            field<CheckBox>(main, "CB_ShowDeleted").Checked = true;
            Assert.Equal(new[] { "Standup" }, gridTexts());
        }

        [Fact]
        public void WorkingHours_CountSpansUpToEachOut_AndShowTheHolidayFlag()
        {
            add(Day.AddHours(9), ">>in");
            add(Day.AddHours(10), "Coding");
            add(Day.AddHours(12), ">>out");
            add(Day.AddHours(13), "Back from lunch");
            add(Day.AddHours(17), "Done");
            showDay(Day);

            // 9:00 to the 12:00 ">>out" gives 3 h, and 13:00 to 17:00 gives 4 h: 7 h in total,
            // which the bar holds as 25200 seconds.
            Assert.Equal("7 h", field<Label>(main, "L_WorkingHours").Text);
            Assert.Equal(25200, field<VerticalProgressBar>(main, "VPB_WorkingHours").Value);

            add(Day.AddDays(1).AddHours(9), "co");
            showDay(Day.AddDays(1));
            // A day whose only entry is "co" shows 0 h together with the HOLIDAY flag.
            Assert.Equal("0 h\nHOLIDAY", field<Label>(main, "L_WorkingHours").Text);
        }

        [Fact]
        public void SettingsGridEditsOnlyItsOwnCopy()
        {
            object shown = field<PropertyGrid>(main, "PG_Settings").SelectedObject;
            Assert.Equal("18:00", ((settingsClass)shown).AUTOMATIC_BACKUP_TIME);

            // Sets the property through its descriptor, the same way the property grid writes an
            // edit.
            System.ComponentModel.TypeDescriptor.GetProperties(shown)["AUTOMATIC_BACKUP_TIME"].SetValue(shown, "07:30");

            Assert.Equal("07:30", ((settingsClass)shown).AUTOMATIC_BACKUP_TIME);
            Assert.Equal("18:00", Settings.Default.AUTOMATIC_BACKUP_TIME);
        }

        [Fact]
        public void Backup_CopiesTheDatabaseOnceADay_FromItsTime()
        {
            add(Day.AddHours(9), "Standup");
            String path = Path.Combine(Path.GetTempPath(), "wd-backup-" + Guid.NewGuid()) + "/";
            Settings.Default.AUTOMATIC_BACKUP_PATH = path;
            // A backup time late in the day has not been reached yet, so the tick creates nothing.
            Settings.Default.AUTOMATIC_BACKUP_TIME = "23:59:59";
            call(main, "T_Backup_Tick", main, EventArgs.Empty);
            Assert.False(Directory.Exists(path));

            Settings.Default.AUTOMATIC_BACKUP_TIME = "00:00";
            call(main, "T_Backup_Tick", main, EventArgs.Empty);
            // Once the time has passed, the tick copies the database file byte for byte into the
            // backup folder.
            Assert.Equal(File.ReadAllBytes("./DATABASE/WD_Data.sqlite"), File.ReadAllBytes(path + "WD_Data.sqlite"));
            Assert.Equal("Backup saved in " + path, field<NotifyIcon>(main, "NI_WD").BalloonTipText);

            File.Delete(path + "WD_Data.sqlite");
            // A second tick on the same day does not copy again, even though the copy was deleted.
            call(main, "T_Backup_Tick", main, EventArgs.Empty);
            Assert.False(File.Exists(path + "WD_Data.sqlite"));
        }

        [Fact]
        public void Backup_IsSkippedWhenDisabled_AndAFailureIsShown()
        {
            String file = Path.GetTempFileName();
            // The folder path sits under an existing file, so the copy cannot succeed.
            Settings.Default.AUTOMATIC_BACKUP_PATH = file + "/";
            Settings.Default.AUTOMATIC_BACKUP_TIME = "00:00";
            Settings.Default.AUTOMATIC_BACKUP_ENABLE = false;
            call(main, "T_Backup_Tick", main, EventArgs.Empty);
            // With backups disabled the tick shows no balloon, not even a failure.
            Assert.True(String.IsNullOrEmpty(field<NotifyIcon>(main, "NI_WD").BalloonTipText));

            Settings.Default.AUTOMATIC_BACKUP_ENABLE = true;
            call(main, "T_Backup_Tick", main, EventArgs.Empty);
            Assert.Equal("Backup in " + file + "/ failed.", field<NotifyIcon>(main, "NI_WD").BalloonTipText);
        }

        [Fact]
        public void NotificationArea_RemindsEveryInterval_MinimizesAndExits()
        {
            Settings.Default.ACTIVITY_LOG_REMIND_AFTER_MINUTES = 2;
            Settings.Default.UI_START_MINIMIZED = true;
            Settings.Default.UI_MINIMIZE_ON_EXIT = true;
            // The constructor reads the reminder and start-up settings, so the form is rebuilt
            // after they are set.
            main.Dispose();
            main = new MainForm();
            // Read before it is shown: with no window manager under Xvfb, X keeps it normal.
            Assert.Equal(FormWindowState.Minimized, main.WindowState);
            main.Show();

            Timer reminder = field<Timer>(main, "T_Reminder");
            Assert.True(reminder.Enabled);
            // Two minutes in milliseconds.
            Assert.Equal(120000, reminder.Interval);
            call(main, "T_Reminder_Tick", reminder, EventArgs.Empty);
            Assert.NotEmpty(field<NotifyIcon>(main, "NI_WD").BalloonTipText);

            main.Close();
            // With minimize-on-exit set, closing keeps the form alive and visible.
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);

            // An icon left undisposed ends the process in an error from its finalizer.
            bool iconDisposed = false;
            field<NotifyIcon>(main, "NI_WD").Disposed += (s, e) => iconDisposed = true;
            // The first item of the icon's menu exits for real, disposing the form and its icon.
            field<NotifyIcon>(main, "NI_WD").ContextMenuStrip.Items[0].PerformClick();
            Assert.True(main.IsDisposed);
            Assert.True(iconDisposed);
        }
    }
}
