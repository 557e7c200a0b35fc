using System;
using System.Management;
using System.Windows.Forms;
using AutoMapper;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System.Data.Entity;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Environment = System.Environment;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ReportOrganizer.BLL;



namespace ReportOrganizer.WinFrm
{
  public partial class ReportOrganizerManager : IDisposable
  {

    /// <summary>
    /// Builds one overview row per job matching the optional filter; a null predicate is passed
    /// through to GetAllJobQueryable as given. Returns an empty list when no job matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BindingList<JobViewModel> GetAllJobViewModel(Expression<Func<Job, bool>> predicate = null)
    {
      // The business layer is recreated on every call with the connection string from the current
      // settings, so a changed setting takes effect on the next load.
      businessLayer = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
      var query = businessLayer.GetAllJobQueryable(predicate);

      var result = query.Select(x => x);

      var result2 = new BindingList<JobViewModel>();

      // The query runs once here; related parameters and destinations are then read per job while
      // building its row.
      foreach (var z in result.ToList())
      {
        var model = new JobViewModel();
        model.ID = z.ID;

        model.Last = z.DatumLastExport;
        model.Next = z.DatumNextExportAfter;
        model.Description = z.Description;
        model.Name = z.Name;
        // Parameter slots are picked by position in ID order; Skip(n).Take(1).FirstOrDefault()
        // yields null when the job has n or fewer parameters.
        model.P1 = z.JobParameter.OrderBy(jp => jp.ID).Skip(0).Take(1).FirstOrDefault() == null
          ? null
          : z.JobParameter.OrderBy(jp => jp.ID).Skip(0).Take(1).FirstOrDefault().Value;
        model.P2 = z.JobParameter.OrderBy(jp => jp.ID).Skip(1).Take(1).FirstOrDefault() == null
          ? null
          : z.JobParameter.OrderBy(jp => jp.ID).Skip(1).Take(1).FirstOrDefault().Value;
        model.P3 = z.JobParameter.OrderBy(jp => jp.ID).Skip(2).Take(1).FirstOrDefault() == null
          ? null
          : z.JobParameter.OrderBy(jp => jp.ID).Skip(2).Take(1).FirstOrDefault().Value;
        model.P4 = z.JobParameter.OrderBy(jp => jp.ID).Skip(3).Take(1).FirstOrDefault() == null
          ? null
          : z.JobParameter.OrderBy(jp => jp.ID).Skip(3).Take(1).FirstOrDefault().Value;
        model.P5 = z.JobParameter.OrderBy(jp => jp.ID).Skip(4).Take(1).FirstOrDefault() == null
          ? null
          : z.JobParameter.OrderBy(jp => jp.ID).Skip(4).Take(1).FirstOrDefault().Value;
        model.Active = z.Active;
        model.SourceFile = z.SourceFile;
        // Mail address fields are turned into empty strings when null, while Subject keeps null.
        model.Von = z.MailFrom == null ? "" : z.MailFrom;
        model.An = z.MailTo == null ? "" : z.MailTo;
        model.Cc = z.MailCc == null ? "" : z.MailCc;
        model.Bcc = z.MailBcc == null ? "" : z.MailBcc;
        model.Subject = z.MailSubject;
        // The first set flag in this order decides the label, so a job with both Daily and Weekly
        // flags shows "Täglich". No set flag gives an empty string.
        model.Schedule = z.Daily_IsDaily == true
          ? "Täglich"
          : z.Day_IsDay == true
            ? "Bestimmte Tage"
            : z.EveryMinute_IsEveryMinute == true
              ? "Jede Minute"
              : z.Hourly_IsHourly == true
                ? "Stündlich"
                : z.Monthly_IsMonthly == true
                  ? "Monatlich"
                  : z.Weekly_IsWeekly == true
                    ? "Wöchentlich"
                    : "";

        // Uses the same flag order as the label above so the time always matches the shown
        // schedule type; no set flag gives null.
        model.ScheduleZeitpunkt = z.Daily_IsDaily == true
          ? z.Daily_Time
          : z.Day_IsDay == true
            ? z.Day_DateTime
            : z.EveryMinute_IsEveryMinute == true
              ? z.EveryMinute_DateTime
              : z.Hourly_IsHourly == true
                ? z.Hourly_DateTime
                : z.Monthly_IsMonthly == true
                  ? z.Monthly_Time
                  : z.Weekly_IsWeekly == true
                    ? z.Weekly_Time
                    : null;

        // NextIn stays unset when no next run is stored. A past next run gives a negative span, so
        // all four parts come out negative, e.g. "-1 Tage, -2 Stunden, ...".
        if (model.Next != null)
        {
          // Days, Hours, Minutes and Seconds are the parts of one span, not totals: 1.5 days gives
          // "1 Tage, 12 Stunden, 0 Minuten, 0 Sekunden.".
          var diffDays = (DateTime) model.Next - DateTime.Now;
          model.NextIn = diffDays.Days + " Tage, " + diffDays.Hours + " Stunden, " + diffDays.Minutes + " Minuten, " +
                         diffDays.Seconds + " Sekunden.";
        }

        // A missing destination collection counts as zero destinations.
        model.Destination = z.JobDestination == null ? 0 : z.JobDestination.Count();


        // Parameters are ordered by ID so P1..P5 always refer to the first five parameters in ID
        // order; a job with fewer than five leaves the rest null.
        var jp1 = z.JobParameter.OrderBy(jp => jp.ID).Skip(0).Take(1).FirstOrDefault();
        var jp2 = z.JobParameter.OrderBy(jp => jp.ID).Skip(1).Take(1).FirstOrDefault();
        var jp3 = z.JobParameter.OrderBy(jp => jp.ID).Skip(2).Take(1).FirstOrDefault();
        var jp4 = z.JobParameter.OrderBy(jp => jp.ID).Skip(3).Take(1).FirstOrDefault();
        var jp5 = z.JobParameter.OrderBy(jp => jp.ID).Skip(4).Take(1).FirstOrDefault();


        // P1..P5 are set again here and then overwritten by each later block that applies, so the
        // last matching rule wins: multiple values beat a date range, which beats a date-time
        // range, which beats a dynamic parameter, which beats the plain Value. Reordering these
        // blocks changes what the overview shows.
        model.P1 = jp1?.Value;
        model.P2 = jp2?.Value;
        model.P3 = jp3?.Value;
        model.P4 = jp4?.Value;
        model.P5 = jp5?.Value;

        // A dynamic parameter is shown as "name: value" only when both parts are non-null.
        if (jp1 != null)
          if (jp1.DynamicParameter != null)
            if (jp1.DynamicParameterValue != null)
              model.P1 = jp1.DynamicParameter + ": " + jp1.DynamicParameterValue;

        if (jp2 != null)
          if (jp2.DynamicParameter != null)
            if (jp2.DynamicParameterValue != null)
              model.P2 = jp2.DynamicParameter + ": " + jp2.DynamicParameterValue;


        if (jp3 != null)
          if (jp3.DynamicParameter != null)
            if (jp3.DynamicParameterValue != null)
              model.P3 = jp3.DynamicParameter + ": " + jp3.DynamicParameterValue;

        if (jp4 != null)
          if (jp4.DynamicParameter != null)
            if (jp4.DynamicParameterValue != null)
              model.P4 = jp4.DynamicParameter + ": " + jp4.DynamicParameterValue;


        if (jp5 != null)
          if (jp5.DynamicParameter != null)
            if (jp5.DynamicParameterValue != null)
              model.P5 = jp5.DynamicParameter + ": " + jp5.DynamicParameterValue;


        // A date-time range needs both bounds set and is formatted with the current culture's
        // default DateTime text.
        if (jp1 != null)
          if (jp1.DateTimeRangeStart != null)
            if (jp1.DateTimeRangeEnd != null)
              model.P1 = jp1.DateTimeRangeStart + " bis " + jp1.DateTimeRangeEnd;

        if (jp2 != null)
          if (jp2.DateTimeRangeStart != null)
            if (jp2.DateTimeRangeEnd != null)
              model.P2 = jp2.DateTimeRangeStart + " bis " + jp2.DateTimeRangeEnd;


        if (jp3 != null)
          if (jp3.DateTimeRangeStart != null)
            if (jp3.DateTimeRangeEnd != null)
              model.P3 = jp3.DateTimeRangeStart + " bis " + jp3.DateTimeRangeEnd;

        if (jp4 != null)
          if (jp4.DateTimeRangeStart != null)
            if (jp4.DateTimeRangeEnd != null)
              model.P4 = jp4.DateTimeRangeStart + " bis " + jp4.DateTimeRangeEnd;


        if (jp5 != null)
          if (jp5.DateTimeRangeStart != null)
            if (jp5.DateTimeRangeEnd != null)
              model.P5 = jp5.DateTimeRangeStart + " bis " + jp5.DateTimeRangeEnd;

        // A date range is shown only when both start and end are set; one missing bound keeps the
        // previous summary.
        if (jp1 != null)
          if (jp1.DateRangeStart != null)
            if (jp1.DateRangeEnd != null)
              model.P1 = jp1.DateRangeStart + " bis " + jp1.DateRangeEnd;

        if (jp2 != null)
          if (jp2.DateRangeStart != null)
            if (jp2.DateRangeEnd != null)
              model.P2 = jp2.DateRangeStart + " bis " + jp2.DateRangeEnd;


        if (jp3 != null)
          if (jp3.DateRangeStart != null)
            if (jp3.DateRangeEnd != null)
              model.P3 = jp3.DateRangeStart + " bis " + jp3.DateRangeEnd;

        if (jp4 != null)
          if (jp4.DateRangeStart != null)
            if (jp4.DateRangeEnd != null)
              model.P4 = jp4.DateRangeStart + " bis " + jp4.DateRangeEnd;


        if (jp5 != null)
          if (jp5.DateRangeStart != null)
            if (jp5.DateRangeEnd != null)
              model.P5 = jp5.DateRangeStart + " bis " + jp5.DateRangeEnd;

        // Exactly one multiple value shows it quoted with " übergeben."; an empty collection
        // leaves the earlier text in place.
        if (jp1 != null)
          if (jp1.JobParameterMultipleValue != null)
            if (jp1.JobParameterMultipleValue.Count == 1)

                model.P1 = "\"" + jp1.JobParameterMultipleValue.FirstOrDefault().Value + "\"" + " übergeben.";

        if (jp2 != null)
          if (jp2.JobParameterMultipleValue != null)
            if (jp2.JobParameterMultipleValue.Count == 1)

                model.P2 = "\"" + jp2.JobParameterMultipleValue.FirstOrDefault().Value + "\"" + " übergeben.";



        if (jp3 != null)
          if (jp3.JobParameterMultipleValue != null)
            if (jp3.JobParameterMultipleValue.Count == 1)
              model.P3 = "\"" + jp3.JobParameterMultipleValue.FirstOrDefault().Value + "\"" + " übergeben.";

        if (jp4 != null)
          if (jp4.JobParameterMultipleValue != null)
            if (jp4.JobParameterMultipleValue.Count == 1)
              model.P4 = "\"" + jp4.JobParameterMultipleValue.FirstOrDefault().Value + "\"" + " übergeben.";

        if (jp5 != null)
          if (jp5.JobParameterMultipleValue != null)
            if (jp5.JobParameterMultipleValue.Count == 1)
              model.P5 = "\"" + jp5.JobParameterMultipleValue.FirstOrDefault().Value + "\"" + " übergeben.";

        // Runs after the single-value blocks; with two or more values only the first is shown,
        // followed by ",...", e.g. values A, B, C give "\"A\",...".
        if (jp1 != null)
          if (jp1.JobParameterMultipleValue != null)
            if (jp1.JobParameterMultipleValue.Count > 1)

                model.P1 = "\"" + jp1.JobParameterMultipleValue.FirstOrDefault().Value + "\",...";

        if (jp2 != null)
          if (jp2.JobParameterMultipleValue != null)
            if (jp2.JobParameterMultipleValue.Count > 1)

                model.P2 = "\"" + jp2.JobParameterMultipleValue.FirstOrDefault().Value + "\",...";



        if (jp3 != null)
          if (jp3.JobParameterMultipleValue != null)
            if (jp3.JobParameterMultipleValue.Count > 1)
              model.P3 = "\"" + jp3.JobParameterMultipleValue.FirstOrDefault().Value + "\",...";

        if (jp4 != null)
          if (jp4.JobParameterMultipleValue != null)
            if (jp4.JobParameterMultipleValue.Count > 1)
              model.P4 = "\"" + jp4.JobParameterMultipleValue.FirstOrDefault().Value + "\",...";

        if (jp5 != null)
          if (jp5.JobParameterMultipleValue != null)
            if (jp5.JobParameterMultipleValue.Count > 1)
              model.P5 = "\"" + jp5.JobParameterMultipleValue.FirstOrDefault().Value + "\",...";

        result2.Add(model);
      }

      return result2;
    }
  }
}
