using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static DALMEVIA.Classes.ActivityLogEvents;
using WDutils.Utils;

namespace DALMEVIA
{
    public partial class ExportFrm : Form
    {
        public ExportFrm()
        {
            InitializeComponent();
        }



        private int weekNumber(DateTime fromDate)
        {
            // Get jan 1st of the year
            DateTime startOfYear = fromDate.AddDays(-fromDate.Day + 1).AddMonths(-fromDate.Month + 1);
            // Get dec 31st of the year
            DateTime endOfYear = startOfYear.AddYears(1).AddDays(-1);
            // ISO 8601 weeks start with Monday 
            // The first week of a year includes the first Thursday 
            // DayOfWeek returns 0 for sunday up to 6 for saturday
            int[] iso8601Correction = { 6, 7, 8, 9, 10, 4, 5 };
            // Shifts the day-of-year so that whole weeks divide into ISO weeks. If Jan 1 is a
            // Thursday (correction 10), it gives 10 / 7 = week 1. If Jan 1 is a Friday (correction
            // 4), it gives 0, which is handled below.
            int nds = fromDate.Subtract(startOfYear).Days + iso8601Correction[(int)startOfYear.DayOfWeek];
            int wk = nds / 7;
            switch (wk)
            {
                // This recursion ends because Dec 31 always yields a week well above 0.
                case 0:
                    // Return weeknumber of dec 31st of the previous year
                    return weekNumber(startOfYear.AddDays(-1));
                case 53:
                    // If dec 31st falls before thursday it is week 01 of next year
                    if (endOfYear.DayOfWeek < DayOfWeek.Thursday)
                        return 1;
                    else
                        return wk;
                default: return wk;
            }
        }

        private void ExportFrm_Load(object sender, EventArgs e)
        {
            DTP_Filter_From.Value = DateTime.Now;
            DTP_Filter_Untill.Value = DateTime.Now;
        }

        private void B_Save_Export_Click(object sender, EventArgs e)
        {
            // show save file dialog
            DialogResult result = SFD_Export.ShowDialog();

            // Return if a file wasn't selected
            if (result != DialogResult.OK || SFD_Export.FileName == "")
                return;

            // This overwrites any existing file.
            // The writer is closed even when the export fails.
            using (StreamWriter sw = new StreamWriter(SFD_Export.FileName, false))
            {
                // filter
                GetActivityLogCollection db = new GetActivityLogCollection();

                // This widens the range to whole days, so both chosen dates are included in full.
                long unixBegin = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_BeginningOfDay(DTP_Filter_From.Value).ToUniversalTime());
                long unixEnd = Unix.GetUnixTimestampSecondsFromDateTime(Unix.GetDateTime_EndOfDay(DTP_Filter_Untill.Value).ToUniversalTime());

                db.setTimeFilter_Start(unixBegin);
                db.setTimeFilter_End(unixEnd);

                // get activity from db
                // Headings are written only when the week or day changes from the previous entry, so
                // this order by creation time is needed for correct grouping.
                List<Classes.ActivityLog> activities = ((List<Classes.ActivityLog>)db.Request()).OrderBy(activity => activity.getCreatedOn()).ToList();

                // save it at the defined location
                DateTime activity_before = new DateTime();
                // Skipped weekend entries leave activity_before unchanged, so headings follow the last
                // written entry.
                foreach (Classes.ActivityLog activity in activities)
                {
                    bool isWeekend = activity.getCreatedOnDateTime().ToLocalTime().DayOfWeek == DayOfWeek.Saturday ||
                        activity.getCreatedOnDateTime().ToLocalTime().DayOfWeek == DayOfWeek.Sunday;

                    // Exit if current activity is in the weekend and is disabled
                    if (!CB_ExportWeekends.Checked && isWeekend)
                        continue;

                    // First check if it's the first entry or a different week
                    if (activity_before == new DateTime() || weekNumber(activity.getCreatedOnDateTime().ToLocalTime()) != weekNumber(activity_before))
                    {
                        // next week
                        sw.WriteLine("");
                        sw.WriteLine("------------------<<< Week : " + weekNumber(activity.getCreatedOnDateTime().ToLocalTime()) + " >>>------------------");
                        if (activity.getCreatedOnDateTime().ToLocalTime().Date != activity_before.Date)
                            sw.WriteLine("--------- Day : " + activity.getCreatedOnDateTime().ToLocalTime().ToLongDateString() + " --------");
                    }
                    else
                    {
                        // check if it's a different day
                        if (activity.getCreatedOnDateTime().ToLocalTime().Date != activity_before.Date)
                            sw.WriteLine("--------- Day : " + activity.getCreatedOnDateTime().ToLocalTime().ToLongDateString() + " --------");
                    }

                    // write line
                    sw.WriteLine((isWeekend ? "*" : "") + "[" + activity.getCreatedOnDateTime().ToLocalTime().ToShortDateString() + " " + activity.getCreatedOnDateTime().ToLocalTime().ToShortTimeString() + "] " +
                        activity.getText());

                    // save activity
                    activity_before = activity.getCreatedOnDateTime().ToLocalTime();
                }
            }

            // show message
            MessageBox.Show("Export successfuly saved.", "Export saved",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void ExportFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is hidden rather than disposed, so the same instance can be shown again.
            // Load runs only once, so the dates keep their last values.
            e.Cancel = true;
            Hide();
        }
    }
}
