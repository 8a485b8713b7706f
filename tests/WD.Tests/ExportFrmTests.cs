/*
 * Exports a date range from the main form's export window and checks the text file it writes. The
 * export helper clicks the export button, fills the window's from and until pickers and its
 * weekends box, and queues two answers before clicking save. The first answer types a temporary
 * path into the editable combo box of the save dialog and presses Save. The second records the
 * message box's text and closes it. The test then reads back the lines written with and without
 * weekends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALMEVIA;
using Xunit;

namespace WD.Tests
{
    public class ExportFrmTests : DiaryTest
    {
        /// <summary>
        /// The answers are queued before the save click because both dialogs are modal and block
        /// that call until they close. The range runs from Monday 2 March to Tuesday 10 March 2026.
        /// </summary>
        private String export(bool weekends)
        {
            field<Button>(main, "B_Export").PerformClick();
            ExportFrm exportFrm = field<ExportFrm>(main, "m_ExportFrm");
            field<DateTimePicker>(exportFrm, "DTP_Filter_From").Value = new DateTime(2026, 3, 2);
            field<DateTimePicker>(exportFrm, "DTP_Filter_Untill").Value = new DateTime(2026, 3, 10);
            field<CheckBox>(exportFrm, "CB_ExportWeekends").Checked = weekends;

            // A fresh name per call keeps the two exports in one test from reading each other's
            // file.
            String file = Path.Combine(Path.GetTempPath(), "wd-export-" + Guid.NewGuid() + ".txt");
            String message = null;
            answer(
                saveAs =>
                {
                    saveAs.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    saveAs.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                },
                box => { message = box.Text; box.Close(); });
            field<Button>(exportFrm, "B_Save_Export").PerformClick();

            Assert.Equal("Export saved", message);
            return File.ReadAllText(file);
        }

        [Fact]
        public void ExportsWeekAndDayHeadings_AndStarsWeekendsOnlyWhenIncluded()
        {
            add(new DateTime(2026, 3, 3, 9, 0, 0), "Tuesday work");
            add(new DateTime(2026, 3, 7, 10, 0, 0), "Saturday work");
            add(new DateTime(2026, 3, 10, 9, 0, 0), "Next Tuesday work");
            add(new DateTime(2026, 3, 11, 9, 0, 0), "After the range");

            // Splitting with RemoveEmptyEntries drops blank separator lines, so only headings and
            // entries are counted.
            String[] lines = export(false).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Without weekends there are six lines: week 10 heading, day heading, the 3 March
            // entry, week 11 heading, day heading, the 10 March entry. The Saturday entry is left
            // out, and the 11 March entry falls after the until date.
            Assert.Equal(6, lines.Length);
            Assert.Equal("------------------<<< Week : 10 >>>------------------", lines[0]);
            Assert.StartsWith("--------- Day : ", lines[1]);
            // Local dates and times, as the entries were added.
            DateTime tuesday = new DateTime(2026, 3, 3, 9, 0, 0);
            Assert.Equal("[" + tuesday.ToShortDateString() + " " + tuesday.ToShortTimeString() + "] Tuesday work", lines[2]);
            Assert.Equal("------------------<<< Week : 11 >>>------------------", lines[3]);
            Assert.EndsWith("] Next Tuesday work", lines[5]);

            String withWeekends = export(true);
            // With weekends the Saturday entry gets its own day heading and a leading star.
            Assert.Matches(@"\n--------- Day : .+ --------\r?\n\*\[\S+ \S+\] Saturday work\r?\n", withWeekends);
            // Saturday 7 March shares week 10 with 3 March, so there are still exactly two week
            // headings.
            Assert.Equal(2, withWeekends.Split(new[] { "Week :" }, StringSplitOptions.None).Length - 1);
        }
    }
}
