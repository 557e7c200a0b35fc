/*
 * Checks the next delivery time computed for each schedule kind by building a Job with one
 * schedule flag set, choosing weekdays or months through reflection on property names, and
 * comparing the manager's answer with a date worked out from today. ThisMonth and Day turn a
 * months-ahead offset and a day number into the expected calendar date, clamping a day past a
 * month's end. The BehindTheGates class fixture is taken by the constructor and not used; xUnit
 * creates it once for the class and disposes it after the last test.
 */
using System;
using System.Linq;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// ReportOrganizerManager.CalculateNextDelivery (the scheduler's Delivery3 and the job editor
    /// call it): each schedule kind gives the next time its fields describe. It reads DateTime.Now,
    /// so every case is built relative to now.
    /// </summary>
    public class NextDeliveryTests : IClassFixture<BehindTheGates>
    {
        /// <summary>
        /// Suffixes of the Monthly_Month_ properties, indexed by month number minus one, so month 2
        /// gives Monthly_Month_Feb.
        /// </summary>
        private static readonly string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        public NextDeliveryTests(BehindTheGates gates)
        {
        }

        /// <summary>A job with the three schedule times the method reads for every job.</summary>
        private static Job NewJob(int hour = 0, int minute = 0, int second = 0)
        {
            // All three times carry the same hour, minute and second, so whichever schedule kind
            // is set reads the same time of day.
            var time = new DateTime(2016, 1, 1, hour, minute, second);
            return new Job { Daily_Time = time, Weekly_Time = time, Monthly_Time = time };
        }

        /// <summary>
        /// A new manager for each call, disposed right after; a null result means no further run,
        /// as the one-day case with a past time expects.
        /// </summary>
        private static DateTime? Next(Job job, DateTime from)
        {
            using (var rom = new ReportOrganizerManager())
                return rom.CalculateNextDelivery(job, from);
        }

        /// <summary>
        /// Sets to true the bool property named by the prefix plus each value's string form; a
        /// DayOfWeek gives its English name, so Monday with prefix Weekly_Weekday_ sets
        /// Weekly_Weekday_Monday.
        /// </summary>
        private static void Select(Job job, string prefix, params object[] days)
        {
            foreach (object day in days)
                typeof(Job).GetProperty(prefix + day).SetValue(job, true);
        }

        /// <summary>
        /// Midnight on the first of the current month: on the 17th, 1 - 17 = -16 days are added.
        /// </summary>
        private static DateTime ThisMonth => DateTime.Today.AddDays(1 - DateTime.Today.Day);

        private static void SelectMonths(Job job, int[] monthsAhead)
        {
            // Offsets are counted from this month and may wrap the year: in March, {-1, 1} selects
            // Feb and Apr.
            Select(job, "Monthly_Month_", monthsAhead.Select(m => (object)Months[ThisMonth.AddMonths(m).Month - 1]).ToArray());
        }

        /// <summary>
        /// The month argument must be a first of the month; a day beyond the month's end is
        /// clamped, so day 31 in a 28-day February gives the 28th.
        /// </summary>
        private static DateTime Day(DateTime month, int day) => month.AddDays(Math.Min(day, DateTime.DaysInMonth(month.Year, month.Month)) - 1);

        [Theory]
        [InlineData(1)]
        [InlineData(15)]
        public void EveryMinute_AddsTheMinutesToTheStartMinute(int minutes)
        {
            // The 30 seconds show that the job time's seconds are kept in the result.
            Job job = NewJob(second: 30);
            job.EveryMinute_IsEveryMinute = true;
            job.EveryMinute_Every_x_Minute = minutes;
            DateTime from = DateTime.Now;

            // From cut down to the whole minute, plus the interval, plus the job's 30 seconds:
            // from 10:07:45 with 15 minutes gives 10:22:30.
            Assert.Equal(from.Date.AddHours(from.Hour).AddMinutes(from.Minute + minutes).AddSeconds(30), Next(job, from));
        }

        /// <summary>
        /// An interval of 0 hours is expected to behave like 1 hour, hence step 1.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(1, 1)]
        [InlineData(3, 3)]
        public void Hourly_GivesTheFirstTimeOnTheHourGridNotBeforeNow(int everyHours, int step)
        {
            Job job = NewJob();
            job.Hourly_IsHourly = true;
            job.Hourly_Every_x_Hour = everyHours;
            // Only its minute 30 is used: the expected grid runs from today's 00:30 in steps of
            // the interval.
            job.Hourly_DateTime = new DateTime(2016, 1, 1, 0, 30, 0);
            DateTime from = DateTime.Now;

            DateTime next = Next(job, from).Value;
            // The next run is no earlier than from and at most one step after now.
            Assert.InRange(next, from, DateTime.Now.AddHours(step));
            // The distance from today's 00:30 is a whole number of steps; with step 3 the grid is
            // 00:30, 03:30, 06:30 and so on.
            Assert.Equal(0, (next - from.Date.AddMinutes(30)).Ticks % TimeSpan.FromHours(step).Ticks);
        }

        [Theory]
        [InlineData(2, true)]
        [InlineData(-2, false)]
        public void OneDay_RunsOnceAtItsTimeAndNotAfterwards(int hoursFromNow, bool runs)
        {
            Job job = NewJob();
            job.Day_IsDay = true;
            job.Day_DateTime = DateTime.Now.AddHours(hoursFromNow);

            // A one-day job returns its own date while that lies ahead and null once it has
            // passed.
            Assert.Equal(runs ? job.Day_DateTime : null, Next(job, DateTime.Now));
        }

        [Theory]
        [InlineData(1, new[] { 0, 1, 2, 3, 4, 5, 6 }, 1)]
        [InlineData(2, new[] { 0, 1, 2, 3, 4, 5, 6 }, 2)]
        [InlineData(1, new[] { 0 }, 7)]
        [InlineData(1, new[] { 3, 5 }, 3)]
        public void Daily_PastTodaysTime_GivesTheNextSelectedWeekdayAfterTheInterval(int everyDays, int[] selectedDaysAhead, int expectedDaysAhead)
        {
            // Time 00:00 has always passed by DateTime.Now, so today itself is never the answer.
            Job job = NewJob();
            job.Daily_IsDaily = true;
            job.Daily_Every_x_Day = everyDays;
            // Offsets become weekdays counted from today; offset 0 alone means only today's
            // weekday, which with interval 1 gives the same day a week later (7).
            Select(job, "Daily_Weekday_", selectedDaysAhead.Select(d => (object)DateTime.Today.AddDays(d).DayOfWeek).ToArray());

            Assert.Equal(DateTime.Today.AddDays(expectedDaysAhead), Next(job, DateTime.Now));
        }

        /// <summary>
        /// From this week's Monday with Mon and Thu the answer is Thursday (+3), also every second
        /// week, since the rest of the current week still runs; Mon and Sun give Sunday (+6), so
        /// weeks start on Monday; Monday alone gives +7 or, every second week, +14.
        /// </summary>
        [Theory]
        [InlineData(0, 1, new[] { DayOfWeek.Monday, DayOfWeek.Thursday }, 3)]
        [InlineData(0, 2, new[] { DayOfWeek.Monday, DayOfWeek.Thursday }, 3)]
        [InlineData(0, 1, new[] { DayOfWeek.Monday, DayOfWeek.Sunday }, 6)]
        [InlineData(0, 1, new[] { DayOfWeek.Monday }, 7)]
        [InlineData(0, 2, new[] { DayOfWeek.Monday }, 14)]
        [InlineData(1, 2, new[] { DayOfWeek.Monday, DayOfWeek.Thursday }, 0)]
        public void Weekly_SeveralWeekdays_EachRunsAndEveryXthWeekIsKept(int mondayInWeeks, int everyWeeks, DayOfWeek[] days, int expectedDaysAfterMonday)
        {
            // Monday of this week (its 06:00 has passed) or of the next week (still to come).
            DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) + 7 * mondayInWeeks);
            // This week's run time 00:00 equals from and is treated as passed, so Monday is
            // skipped; next week's Monday at 06:00 lies after from and is taken the same day.
            Job job = NewJob(hour: mondayInWeeks == 0 ? 0 : 6);
            job.Weekly_IsWeekly = true;
            job.Weekly_Every_x_Week = everyWeeks;
            Select(job, "Weekly_Weekday_", days.Cast<object>().ToArray());

            Assert.Equal(monday.AddDays(expectedDaysAfterMonday).AddHours(mondayInWeeks == 0 ? 0 : 6), Next(job, monday));
        }

        /// <summary>
        /// This month's 1st is already behind now, so with months {0, 2} the answer is two months
        /// ahead; a selected month of -1 only comes round again 11 months ahead.
        /// </summary>
        [Theory]
        [InlineData(1, new[] { 0, 2 }, 2)]
        [InlineData(15, new[] { 1 }, 1)]
        [InlineData(31, new[] { 1 }, 1)]
        [InlineData(15, new[] { -1 }, 11)]
        public void Monthly_DayOfMonth_FallsInTheNextChosenMonthNotBeforeNow(int day, int[] monthsAhead, int expectedMonthsAhead)
        {
            Job job = NewJob();
            job.Monthly_IsMonthly = true;
            job.Monthly_Every_x_DayOfMonth = day;
            SelectMonths(job, monthsAhead);

            Assert.Equal(Day(ThisMonth.AddMonths(expectedMonthsAhead), day), Next(job, DateTime.Now));
        }

        [Fact]
        public void Monthly_DayBeyondAShortMonthsEnd_FallsOnItsLastDay()
        {
            Job job = NewJob();
            job.Monthly_IsMonthly = true;
            job.Monthly_Every_x_DayOfMonth = 31;
            job.Monthly_Month_Feb = true;
            job.Monthly_Month_Mar = true;
            // A February of next year keeps the whole case after the current time.
            DateTime february = new DateTime(DateTime.Today.Year + 1, 2, 1);

            // Day 31 of February is clamped to its last day rather than moving on to March.
            Assert.Equal(Day(february, 31), Next(job, february));
        }

        /// <summary>
        /// Starting a month back, last month's last day lies after from but before now and is
        /// skipped: the answer is not before the current time even when from is earlier.
        /// </summary>
        [Theory]
        [InlineData(-1, new[] { -1, 1 }, 1)]
        [InlineData(0, new[] { 2 }, 2)]
        public void Monthly_LastDay_FallsOnTheLastDayOfTheNextChosenMonthNotBeforeNow(int fromMonthsAhead, int[] monthsAhead, int expectedMonthsAhead)
        {
            Job job = NewJob(hour: 12);
            job.Monthly_IsMonthly = true;
            job.Monthly_IsLastDayOfMonth = true;
            SelectMonths(job, monthsAhead);

            // Day(..., 31) gives the last day of any month, here at the job's 12:00.
            Assert.Equal(Day(ThisMonth.AddMonths(expectedMonthsAhead), 31).AddHours(12), Next(job, DateTime.Now.AddMonths(fromMonthsAhead)));
        }
    }
}
