/*
 * Drives the quick-add window opened from the main form's button. Enter, the in and out buttons
 * and the holiday button each store entries at the picked date and hide the window. The date
 * buttons move the picker, and the peek label follows the picked day. Showing the window sets its
 * title and time-spent label from the day's earliest entry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DALMEVIA;
using Xunit;

namespace WD.Tests
{
    public class QuickAddTests : DiaryTest
    {
        private QuickAdd quickAdd;

        /// <summary>
        /// Each test starts with the window already opened through the main form.
        /// </summary>
        public QuickAddTests()
        {
            field<Button>(main, "B_QuickAdd").PerformClick();
            quickAdd = field<QuickAdd>(main, "m_QuickAdd");
        }

        private void click(String button)
        {
            field<Button>(quickAdd, button).PerformClick();
        }

        private void key(Keys keys)
        {
            // Calls the text box's key handler directly with the given keys.
            call(quickAdd, "tbQuickAddText_KeyDown", quickAdd.tbQuickAddText, new KeyEventArgs(keys));
        }

        [Fact]
        public void EnterStoresTheTextAtThePickedTime_EscHides_InAndOutStoreTheirMarks()
        {
            Assert.True(quickAdd.Visible);
            field<DateTimePicker>(main, "DTP_Filter").Value = Day;
            // 10.25 hours is 10:15, the time the stored entry must carry.
            quickAdd.dtQuickAddDate.Value = Day.AddHours(10.25);
            quickAdd.tbQuickAddText.Text = "Wrote the release notes";
            key(Keys.Return);

            Assert.False(quickAdd.Visible);
            Assert.Equal(unix(Day.AddHours(10.25)), entries(Day).Single().getCreatedOn());
            // Because the main form's filter already shows the day, its grid picks up the new
            // entry.
            Assert.Equal("Wrote the release notes", field<DataGridView>(main, "DGV_ActivityLog").Rows[0].Cells[4].Value);

            field<Button>(main, "B_QuickAdd").PerformClick();
            // Reopening clears the text and resets the picker to the current time.
            Assert.Equal("", quickAdd.tbQuickAddText.Text);
            Assert.True((DateTime.Now - quickAdd.dtQuickAddDate.Value).TotalMinutes < 1);
            quickAdd.tbQuickAddText.Text = "Not meant";
            // Esc hides the window without storing; the three texts checked below prove "Not
            // meant" was never saved.
            key(Keys.Escape);
            Assert.False(quickAdd.Visible);

            // As after Enter, storing hides the window, so it is shown again before each button.
            quickAdd.Show();
            quickAdd.dtQuickAddDate.Value = Day.AddHours(9);
            click("b_Quick_In");
            quickAdd.Show();
            quickAdd.dtQuickAddDate.Value = Day.AddHours(17);
            click("b_Quick_Out");
            Assert.Equal(new[] { ">>in", "Wrote the release notes", ">>out" }, texts(Day));
            Assert.Equal(unix(Day.AddHours(17)), entries(Day)[2].getCreatedOn());
        }

        [Fact]
        public void DateButtonsMoveThePicker_AndThePeekShowsThatDay()
        {
            add(Day.AddHours(9), "Standup");
            add(Day.AddDays(-1).AddHours(14), "Planning");
            quickAdd.dtQuickAddDate.Value = Day.AddHours(12);
            Label peek = field<Label>(quickAdd, "l_quickPeek");
            Assert.Contains("Standup", peek.Text);

            click("b_quickPrevDay");
            // Moving a day keeps the time of day.
            Assert.Equal(Day.AddDays(-1).AddHours(12), quickAdd.dtQuickAddDate.Value);
            Assert.Contains("] Planning", peek.Text);
            Assert.DoesNotContain("Standup", peek.Text);

            click("b_quickPrevHour");
            click("b_quickPrevHour");
            click("b_quickNextHour");
            click("b_quickNextDay");
            // From 12:00 the day before, two hours back, one forward and one day forward give
            // 11:00 on the day.
            Assert.Equal(Day.AddHours(11), quickAdd.dtQuickAddDate.Value);
            Assert.Contains("Standup", peek.Text);

            String caption = null;
            answer(box => { caption = box.Text; box.Close(); });
            // Clicking the peek opens a box captioned "QuickPeek", which the queued answer closes.
            call(quickAdd, "l_quickPeek_Click", peek, EventArgs.Empty);
            Assert.Equal("QuickPeek", caption);

            click("b_quickToday");
            Assert.True((DateTime.Now - quickAdd.dtQuickAddDate.Value).TotalMinutes < 1);
        }

        [Fact]
        public void HolidayBooksTheWholePickedDay()
        {
            quickAdd.dtQuickAddDate.Value = Day.AddHours(15.5);
            click("bQHoliday");

            Assert.False(quickAdd.Visible);
            Assert.Equal(new[] { ">>in", "HOLIDAY", ">>out" }, texts(Day));
            // The picked 15:30 is ignored: ">>in" and "HOLIDAY" are stored at 9:00 and ">>out" at
            // 17:00, so the day counts 8 h.
            Assert.Equal(new[] { unix(Day.AddHours(9)), unix(Day.AddHours(9)), unix(Day.AddHours(17)) },
                entries(Day).Select(l => l.getCreatedOn()));
            field<DateTimePicker>(main, "DTP_Filter").Value = Day;
            Assert.Equal("8 h\nHOLIDAY", field<Label>(main, "L_WorkingHours").Text);
        }

        [Fact]
        public void ShowingItGivesTheHoursSinceTheDaysFirstEntry()
        {
            // Hidden first so that Show runs the computation again with both entries present.
            quickAdd.Hide();
            DateTime first = DateTime.Today.AddSeconds(30);
            // Added before the earlier entry, so "first" means the earliest time, not the first
            // one stored.
            add(DateTime.Now, "Later");
            add(first, "Early start");
            quickAdd.Show();

            // For example, 14.25 h since the first entry formats as "14.25" and, being over 8,
            // turns the label red. The test reckons hours after Show, so both values must agree to
            // 0.01 h (36 seconds).
            Double hours = (DateTime.Now - first).TotalHours;
            Assert.Equal("QuickAdd - " + hours.ToString("#.##"), quickAdd.Text);
            Label spent = field<Label>(quickAdd, "L_Quick_TimePassed");
            Assert.Equal("Spent: " + hours.ToString("#.##") + " h", spent.Text);
            Assert.Equal(hours > 8 ? Color.Red : Color.White, spent.ForeColor);
        }
    }
}
