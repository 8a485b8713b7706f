/*
 * Runs the diary's main window, which shows one day's entries in the grid, filtered by the date
 * picker, the search box and the Show deleted box. The grid is reloaded after each filter change,
 * each button action and each time Quick add hides. Grid edits and the Delete, Restore and
 * Permanent delete buttons build an ActivityLogEvents request from the entry ID in the first grid
 * column, then publish it. The tray icon opens the single Quick add window, and two timers show a
 * reminder balloon and make one backup a day. Closing can be turned into minimizing unless Exit
 * has set boolExit first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DALMEVIA.Classes;
using DALMEVIA.Properties;

namespace DALMEVIA
{
    public partial class MainForm : Form
    {
        // One of each is kept; both hide rather than close, so the same window is shown again.
        private QuickAdd m_QuickAdd = new QuickAdd();
        private ExportFrm m_ExportFrm = new ExportFrm();
        /// <summary>
        /// Starts as the default DateTime, which never equals today, so the first tick at or after
        /// the backup time makes a backup.
        /// </summary>
        private DateTime dtLastBackup;
        /// <summary>
        /// Set only by the tray menu's Exit, so that FormClosing lets the window close even with
        /// UI_MINIMIZE_ON_EXIT on.
        /// </summary>
        private bool boolExit = false;

        public MainForm()
        {
            InitializeComponent();
            NI_WD.Icon = this.Icon;
            // Edits in the grid change only this copy of the settings.
            PG_Settings.SelectedObject = new settingsClass();
            // Minutes are turned into milliseconds; for example, 15 minutes gives 900000.
            T_Reminder.Interval = Settings.Default.ACTIVITY_LOG_REMIND_AFTER_MINUTES * 60000;
            m_QuickAdd.VisibleChanged += m_QuickAdd_VisibleChanged;

            if (Settings.Default.UI_START_MINIMIZED)
                WindowState = FormWindowState.Minimized;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            reloadActivityLog();
        }

        /// <summary>
        /// Fills the grid with the picked day's entries and shows that day's working hours.
        /// </summary>
        private void reloadActivityLog()
        {
            // The Show deleted state is passed in here, and the time and text conditions are set
            // next, before Request fills the grid.
            ActivityLogEvents.GetAllActivityLog2GridView l_GetAllActivityLog2GridView = new ActivityLogEvents.GetAllActivityLog2GridView(DGV_ActivityLog, CB_ShowDeleted.Checked);
            l_GetAllActivityLog2GridView.setGetCondition_TimeFilter(DTP_Filter.Value);
            l_GetAllActivityLog2GridView.setGetCondition_TextSearch(TB_Search.Text);
            l_GetAllActivityLog2GridView.Request();

            // Only the text column, the last one, is edited.
            for (int i = 0; i < DGV_ActivityLog.ColumnCount - 1; i++)
                DGV_ActivityLog.Columns[i].ReadOnly = true;

            ActivityLogEvents.GetActivityLogWorkingHoursPerDay l_GetActivityLogWorkingHoursPerDay = new ActivityLogEvents.GetActivityLogWorkingHoursPerDay();
            l_GetActivityLogWorkingHoursPerDay.setDay(DTP_Filter.Value);
            // [hours, seconds, holiday 1 or 0]
            IList l_WorkingHours = l_GetActivityLogWorkingHoursPerDay.Request();

            // The "0.##" format drops trailing zeros, so 7.5 shows as "7.5 h" and 8 as "8 h"; a
            // holiday flag of 1 adds a second line.
            L_WorkingHours.Text = ((Double)l_WorkingHours[0]).ToString("0.##") + " h" + ((Double)l_WorkingHours[2] == 1 ? "\nHOLIDAY" : "");
            // The bar's Maximum is 86400, one full day in seconds, so 27000 seconds (7.5 h) fills
            // about 31% of it.
            VPB_WorkingHours.Value = (int)(Double)l_WorkingHours[1];
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            reloadActivityLog();
        }

        private void DGV_ActivityLog_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ActivityLog l_ActivityLog = new ActivityLog();
            // Only the ID from the first cell and the edited text are set, so the update carries
            // just these two values.
            l_ActivityLog.setID(DGV_ActivityLog.Rows[e.RowIndex].Cells[0].Value.ToString());
            l_ActivityLog.setText(Convert.ToString(DGV_ActivityLog.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            ActivityLogEvents.UpdateActivityLog eUpdateActivityLog = new ActivityLogEvents.UpdateActivityLog(l_ActivityLog);
            eUpdateActivityLog.Publish();
        }

        /// <summary>
        /// Delete, Restore and Permanent delete act on the selected entry, then reload the grid.
        /// </summary>
        private void B_SelectedEntry_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty grid, nothing is published.
            if (DGV_ActivityLog.CurrentRow == null)
                return;

            String strActivityLogID = DGV_ActivityLog.CurrentRow.Cells[0].Value.ToString();
            IBasicPublish ePublish;

            // The three buttons share this handler, and the sender picks the request; any sender
            // other than Delete or Restore is treated as Permanent delete.
            if (sender == B_Delete)
                ePublish = new ActivityLogEvents.DeleteActivityLog(strActivityLogID);
            else if (sender == B_Restore)
                ePublish = new ActivityLogEvents.RestoreActivityLog(strActivityLogID);
            else
                ePublish = new ActivityLogEvents.PermanentDeleteActivityLog(strActivityLogID);

            ePublish.Publish();
            reloadActivityLog();
        }

        private void B_QuickAdd_Click(object sender, EventArgs e)
        {
            // The window is reused, so its date and text are reset before each showing.
            m_QuickAdd.dtQuickAddDate.Value = DateTime.Now;
            m_QuickAdd.tbQuickAddText.Text = "";
            m_QuickAdd.reloadQuickPeek();
            m_QuickAdd.Show();
        }

        private void m_QuickAdd_VisibleChanged(object sender, EventArgs e)
        {
            // The entry just added shows once Quick add hides again.
            if (!m_QuickAdd.Visible)
                reloadActivityLog();
        }

        private void B_Export_Click(object sender, EventArgs e)
        {
            m_ExportFrm.Show();
        }

        private void T_Reminder_Tick(object sender, EventArgs e)
        {
            showBalloon("What are you working on? Double-click the icon to add it.");
        }

        /// <summary>
        /// Backs the database up once a day, from AUTOMATIC_BACKUP_TIME on.
        /// </summary>
        private void T_Backup_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 30 seconds. With a backup time of "18:00", the first tick
            // after 18:00 on a day with no backup yet runs it.
            if (Settings.Default.AUTOMATIC_BACKUP_ENABLE && dtLastBackup != DateTime.Today &&
                DateTime.Now.TimeOfDay >= TimeSpan.Parse(Settings.Default.AUTOMATIC_BACKUP_TIME))
            {
                // Recorded before the backup runs, so a failed backup is not retried until the
                // next day.
                dtLastBackup = DateTime.Today;

                if (BackupUtils.executeBackup(Settings.Default.AUTOMATIC_BACKUP_PATH))
                    showBalloon("Backup saved in " + Settings.Default.AUTOMATIC_BACKUP_PATH);
                else
                    showBalloon("Backup in " + Settings.Default.AUTOMATIC_BACKUP_PATH + " failed.");
            }
        }

        private void showBalloon(String strText)
        {
            NI_WD.BalloonTipText = strText;
            NI_WD.ShowBalloonTip(5000);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With UI_MINIMIZE_ON_EXIT, "X" only minimizes; the icon's Exit still ends the program.
            if (Settings.Default.UI_MINIMIZE_ON_EXIT && !boolExit)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
            }
        }

        private void TSMI_Exit_Click(object sender, EventArgs e)
        {
            boolExit = true;
            Close();
        }
    }
}
