/*
 * Checks the statistics window's period buttons against permits written just inside and just
 * outside each period, then reads back the title, the grid rows as "label count" and the chart. A
 * successful query is expected to show no message box, end with a red total row and fill the chart
 * picture at the picture box's size, while an empty period shows one message and clears both.
 */
using GGCSMS.PerForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GGCSMS.Tests
{
    public class TongJiTests
    {
        static readonly DateTime Today = DateTime.Today;

        static void AssertRedTotalAndChart(TongJi form)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dgv_TongJiBiao");
            Assert.Equal(Color.Red, grid.Rows[grid.Rows.Count - 1].DefaultCellStyle.ForeColor);
            PictureBox chart = Ui.Get<PictureBox>(form, "pBox_TongJiTu");
            Assert.Equal(chart.Size, chart.Image.Size);
        }

        public static IEnumerable<object[]> Periods()
        {
            DateTime month = new DateTime(Today.Year, Today.Month, 1);
            // The quarter's first month for May is (5 - 1) / 3 * 3 + 1 = 4, so April 1. Each
            // period's last day is the next period's first day less one day.
            DateTime quarter = new DateTime(Today.Year, (Today.Month - 1) / 3 * 3 + 1, 1);
            DateTime year = new DateTime(Today.Year, 1, 1);
            yield return new object[] { "btn_Day", "本日发证统计表", "本日合计", Today, Today };
            yield return new object[] { "btn_Month", "本月发证统计表", "本月合计", month, month.AddMonths(1).AddDays(-1) };
            yield return new object[] { "btn_JiDu", "本季度发证统计表", "本季度合计", quarter, quarter.AddMonths(3).AddDays(-1) };
            yield return new object[] { "btn_Year", "本年度发证统计表", "本年度合计", year, year.AddYears(1).AddDays(-1) };
        }

        [Theory, MemberData(nameof(Periods))]
        public void PresetPeriodCountsEachDistrictFromItsFirstToItsLastDay(string button, string title, string total, DateTime first, DateTime last)
        {
            // The day before the first and the day after the last must not be counted, which
            // leaves 2 and 1. For the day button, first, today and last are all today, so the
            // counts come out the same.
            Ui.WriteDb(Ui.Db, ("东区", first), ("东区", Today), ("西区", last), ("东区", first.AddDays(-1)), ("西区", last.AddDays(1)));
            using (TongJi form = Ui.Show<TongJi>())
            {
                Assert.Empty(Ui.Click(form, button));
                Assert.Equal(title, Ui.Get<Label>(form, "lbl_Title").Text);
                Assert.Equal(new[] { "东区 2", "西区 1", total + " 3" }, Ui.Grid(form));
                AssertRedTotalAndChart(form);
            }
        }

        [Fact]
        public void WeekRunsFromSundayThroughSaturday()
        {
            // DayOfWeek counts Sunday as 0, so on a Wednesday this steps back 3 days to Sunday,
            // and Saturday is 6 days later.
            DateTime sunday = Today.AddDays(-(int)Today.DayOfWeek);
            Ui.WriteDb(Ui.Db, ("东区", sunday), ("西区", sunday.AddDays(6)), ("东区", sunday.AddDays(-1)), ("西区", sunday.AddDays(7)));
            using (TongJi form = Ui.Show<TongJi>())
            {
                Assert.Empty(Ui.Click(form, "btn_Week"));
                Assert.Equal(new[] { "东区 1", "西区 1", "本周合计 2" }, Ui.Grid(form));
                AssertRedTotalAndChart(form);
            }
        }

        [Fact]
        public void EveryMonthListsThisYearsMonthsThatHavePermits()
        {
            DateTime january = new DateTime(Today.Year, 1, 1);
            // The last day of the previous year is left out. Rows are keyed by month number, and
            // the total row's label cell is empty.
            Ui.WriteDb(Ui.Db, ("东区", january), ("东区", january.AddYears(1).AddDays(-1)), ("西区", january.AddYears(1).AddDays(-1)), ("西区", january.AddDays(-1)));
            using (TongJi form = Ui.Show<TongJi>())
            {
                Assert.Empty(Ui.Click(form, "btn_EveryMonth"));
                Assert.Equal(new[] { "1 1", "12 2", " 3" }, Ui.Grid(form));
                AssertRedTotalAndChart(form);
            }
        }

        [Fact]
        public void CustomRangeIncludesBothChosenDays()
        {
            DateTime start = Today.AddDays(-10), end = Today.AddDays(-3);
            Ui.WriteDb(Ui.Db, ("东区", start), ("西区", end), ("东区", start.AddDays(-1)), ("西区", end.AddDays(1)));
            using (TongJi form = Ui.Show<TongJi>())
            {
                // The pickers carry a time of day, yet the permit on the end day is still counted,
                // so the range is compared by whole days.
                Ui.Get<DateTimePicker>(form, "dTPicker_Start").Value = start.AddHours(15);
                Ui.Get<DateTimePicker>(form, "dTPicker_End").Value = end.AddHours(9);
                Assert.Empty(Ui.Click(form, "btn_KaiShiTongJi"));
                Assert.Equal(new[] { "东区 1", "西区 1" }, Ui.Grid(form).Take(2));
                // Only the total row's count is checked here, not its label.
                Assert.EndsWith(" 2", Ui.Grid(form)[2]);
                AssertRedTotalAndChart(form);
            }
        }

        [Fact]
        public void PeriodWithoutPermitsSaysSoAndClearsTableAndChart()
        {
            Ui.WriteDb(Ui.Db, ("东区", Today));
            using (TongJi form = Ui.Show<TongJi>())
            {
                Ui.Click(form, "btn_Day");
                // The first click fills the table and the chart. Emptying the database afterwards
                // shows that the second click clears them instead of leaving the old result.
                Ui.WriteDb(Ui.Db);
                Assert.Equal(new[] { "没有查询到任何数据！请试试自定义查询！" }, Ui.Click(form, "btn_Day"));
                Assert.Null(Ui.Get<DataGridView>(form, "dgv_TongJiBiao").DataSource);
                Assert.Null(Ui.Get<PictureBox>(form, "pBox_TongJiTu").Image);
            }
        }
    }
}
