namespace ReportOrganizer.WinFrm
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class ReportOrganizerManager.
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public partial class ReportOrganizerManager : IDisposable
    {

        /// <summary>
        /// Gets the number of days from the given weekday to the next weekday selected in the job's weekly schedule.
        /// </summary>
        /// <param name="dayOfWeek">The weekday to start from.</param>
        /// <param name="job">The job.</param>
        /// <returns>The offset in days, or -1 if no weekday is selected.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetWeeklyDayOffset(DayOfWeek dayOfWeek, ReportOrganizer.Model.Models.Job job)
        {
            // Each case tests the selected weekdays in calendar order starting from the given day
            // and wrapping past Sunday, so the first match is the nearest upcoming one. The result
            // always lies in 0 to 6, or is -1 when nothing is selected.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    // "== true" treats both false and null as not selected, whether the flag is a
                    // bool or a nullable bool, so a job with no flags set at all falls through to
                    // -1.
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        // A selected start day gives 0 rather than 7, so a run due today is not
                        // pushed back a week. Callers that need a strictly later day must handle 0
                        // themselves.
                        return 0;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 5;
                    }
                    // Monday is the only case that reaches Sunday without wrapping; Sunday sits
                    // last in this sequence and yields 6.
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 6;
                    }
                    break;
                // Worked example: starting Tuesday with only Monday and Friday selected, Friday
                // matches first and the result is 3. Monday, six days ahead, is never reached.
                case DayOfWeek.Tuesday:
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 5;
                    }
                    // After Sunday the search wraps to Monday. The start day itself was already
                    // tested first, so Monday here is six days ahead.
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 6;
                    }
                    break;
                // Each case holds the same seven offsets 0 to 6, rotated so the offset counts
                // forward from the case's own day.
                case DayOfWeek.Wednesday:
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 5;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Thursday:
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 5;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Friday:
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 5;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Saturday:
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 5;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 6;
                    }
                    break;
                // DayOfWeek numbers Sunday as 0, but these offsets are counted by position in the
                // Monday-first sequence, not by subtracting enum values. From Sunday, Saturday is
                // 6 days ahead.
                case DayOfWeek.Sunday:
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 0;
                    }
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 1;
                    }
                    if (job.Weekly_Weekday_Tuesday == true)
                    {
                        return 2;
                    }
                    if (job.Weekly_Weekday_Wednesday == true)
                    {
                        return 3;
                    }
                    if (job.Weekly_Weekday_Thursday == true)
                    {
                        return 4;
                    }
                    if (job.Weekly_Weekday_Friday == true)
                    {
                        return 5;
                    }
                    if (job.Weekly_Weekday_Saturday == true)
                    {
                        return 6;
                    }
                    // Every case falls through to the shared -1 only when none of its seven flags
                    // matched.
                    break;
            }
            // The switch covers all seven DayOfWeek values. A value outside the enum's defined
            // range also lands here and returns -1, the same as a job with no weekday selected.
            return -1;
        }

        /// <summary>
        /// Gets the number of days from the given weekday to the next weekday selected in the job's daily schedule.
        /// </summary>
        /// <param name="dayOfWeek">The weekday to start from.</param>
        /// <param name="job">The job.</param>
        /// <returns>The offset in days, or -1 if no weekday is selected.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetDailyDayOffset(DayOfWeek dayOfWeek, ReportOrganizer.Model.Models.Job job)
        {
            // This mirrors GetWeeklyDayOffset exactly but reads the Daily_Weekday_ flags, so both
            // tables must stay in step. The result always lies in 0 to 6, or is -1 when nothing is
            // selected.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    // Only the Daily_ flags matter here; the Weekly_ flags of the same job are
                    // ignored, so one job can carry different day sets for each schedule kind.
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Tuesday:
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Wednesday:
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Thursday:
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Friday:
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 6;
                    }
                    break;
                case DayOfWeek.Saturday:
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 6;
                    }
                    break;
                // From Sunday, the first selected day found decides the result. With only Saturday
                // selected the result is 6; with only Monday selected it is 1.
                case DayOfWeek.Sunday:
                    if (job.Daily_Weekday_Sunday == true)
                    {
                        return 0;
                    }
                    if (job.Daily_Weekday_Monday == true)
                    {
                        return 1;
                    }
                    if (job.Daily_Weekday_Tuesday == true)
                    {
                        return 2;
                    }
                    if (job.Daily_Weekday_Wednesday == true)
                    {
                        return 3;
                    }
                    if (job.Daily_Weekday_Thursday == true)
                    {
                        return 4;
                    }
                    if (job.Daily_Weekday_Friday == true)
                    {
                        return 5;
                    }
                    if (job.Daily_Weekday_Saturday == true)
                    {
                        return 6;
                    }
                    break;
            }
            // As in the weekly version, -1 means either no daily weekday is selected or the day
            // value is outside the enum's defined range. Callers must check for it before adding
            // the offset to a date.
            return -1;
        }
    }
}
