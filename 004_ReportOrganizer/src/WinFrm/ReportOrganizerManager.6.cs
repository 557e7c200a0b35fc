#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Newtonsoft.Json;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

#endregion

namespace ReportOrganizer.WinFrm
{
    public partial class ReportOrganizerManager : IDisposable
    {
        #region Fields
        private readonly BusinessLayer businessLayer = new BusinessLayer();
        #endregion

        #region Public Method
        public void JobExportToPrinter(int jobID, string szPrinterName)
        {
            var job = businessLayer.GetJobByID(jobID);

            // Parameters are taken in Order sequence. Missing slots stay null, so jobs with fewer
            // than five parameters still work, and any beyond the fifth are ignored.
            var jobParameter1 = job.JobParameter.OrderBy(x => x.Order).Skip(0).Take(1).FirstOrDefault();
            var jobParameter2 = job.JobParameter.OrderBy(x => x.Order).Skip(1).Take(1).FirstOrDefault();
            var jobParameter3 = job.JobParameter.OrderBy(x => x.Order).Skip(2).Take(1).FirstOrDefault();
            var jobParameter4 = job.JobParameter.OrderBy(x => x.Order).Skip(3).Take(1).FirstOrDefault();
            var jobParameter5 = job.JobParameter.OrderBy(x => x.Order).Skip(4).Take(1).FirstOrDefault();

            string parameterwert1 = jobParameter1?.Value;
            string parameterwert2 = jobParameter2?.Value;
            string parameterwert3 = jobParameter3?.Value;
            string parameterwert4 = jobParameter4?.Value;
            string parameterwert5 = jobParameter5?.Value;

            // A dynamic parameter replaces the stored value only when both the name and its value
            // are set. The two are joined by resource string 19664.
            if (jobParameter1?.DynamicParameter != null)
            {
                if (jobParameter1.DynamicParameterValue != null)
                {
                    parameterwert1 = jobParameter1.DynamicParameter + global::ResourceStrings.ResourceStrings.LookupString(19664) + jobParameter1.DynamicParameterValue;
                }                
            }
            if (jobParameter2?.DynamicParameter != null)
            {
                if (jobParameter2.DynamicParameterValue != null)
                {
                    parameterwert2 = jobParameter2.DynamicParameter + global::ResourceStrings.ResourceStrings.LookupString(19664) + jobParameter2.DynamicParameterValue;
                }                
            }
            if (jobParameter3?.DynamicParameter != null)
            {
                if (jobParameter3.DynamicParameterValue != null)
                {
                    parameterwert3 = jobParameter3.DynamicParameter + global::ResourceStrings.ResourceStrings.LookupString(19664) + jobParameter3.DynamicParameterValue;
                }                
            }
            if (jobParameter4?.DynamicParameter != null)
            {
                if (jobParameter4.DynamicParameterValue != null)
                {
                    parameterwert4 = jobParameter4.DynamicParameter + global::ResourceStrings.ResourceStrings.LookupString(19664) + jobParameter4.DynamicParameterValue;
                }                
            }
            if (jobParameter5?.DynamicParameter != null)
            {
                if (jobParameter5.DynamicParameterValue != null)
                {
                    parameterwert5 = jobParameter5.DynamicParameter + global::ResourceStrings.ResourceStrings.LookupString(19664) + jobParameter5.DynamicParameterValue;
                }
            }
            
            using (var cryRpt = new ReportDocument())
            {
                try
                {
                    cryRpt.Load(job.SourceFile);
                }
                catch (Exception ex)
                {
                    // If the report fails to load, only a log entry is written and the method
                    // returns without printing. The parameter values are passed so that the log
                    // shows what the job would have used.
                    WriteDetailedLog(global::ResourceStrings.ResourceStrings.LookupString(59856), job.Name, job.ID, parameterwert1, parameterwert2, parameterwert3, parameterwert4, parameterwert5, global::ResourceStrings.ResourceStrings.LookupString(58986), global::ResourceStrings.ResourceStrings.LookupString(58996), "", global::ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                    return;
                }

                PageMargins margins = cryRpt.PrintOptions.PageMargins;
                // Margins must be read, changed and then handed back through ApplyPageMargins.
                // Setting the fields alone does not affect the report.
                margins.bottomMargin = 350;
                margins.leftMargin = 350;
                margins.rightMargin = 350;
                margins.topMargin = 350;
                cryRpt.PrintOptions.ApplyPageMargins(margins);

                cryRpt.PrintOptions.PrinterName = szPrinterName;
                // An empty printer name skips printing, so the report is loaded and disposed
                // without output. A null name passes this check.
                if (szPrinterName != "")
                {
                    cryRpt.PrintToPrinter(1, false, 0, 0);
                }
            }
        }

        /// <summary>
        /// Each schedule block below may overwrite result, so when several flags are set the last
        /// one wins, in the order minute, hourly, day, daily, weekly, monthly. Returns null when no
        /// flag is set or the chosen block finds no slot.
        /// </summary>
        public DateTime? CalculateNextDelivery(Job job, DateTime dtAusgehendVon)
        {
            DateTime? result = null;

            if (job.EveryMinute_IsEveryMinute == true)
            {
                // Seconds and milliseconds come from Daily_Time, not from an every-minute field.
                // Example: start 10:07:40, Daily_Time seconds 05, every 15 minutes gives 10:22:05.
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day,
                    dtAusgehendVon.Hour, dtAusgehendVon.Minute, job.Daily_Time.Value.Second,
                    job.Daily_Time.Value.Millisecond);
                datetimeNext = datetimeNext.AddMinutes(job.EveryMinute_Every_x_Minute.Value);
                result = datetimeNext;
            }

            if (job.Hourly_IsHourly == true)
            {
                // The start date is used, but the hour and minute come from Hourly_DateTime. The
                // loop compares with the current clock, not dtAusgehendVon. If Hourly_Every_x_Hour
                // is 0 or negative and the time is in the past, the loop never ends.
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Hourly_DateTime.Value.Hour, job.Hourly_DateTime.Value.Minute, job.Hourly_DateTime.Value.Second, job.Hourly_DateTime.Value.Millisecond);

                // advance by Every_x_Hour until the next date is in the future
                while (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddHours(job.Hourly_Every_x_Hour.Value);

                result = datetimeNext;
            }

            if (job.Day_IsDay == true) // besonderer Tag
            {
                // A one-time day that is already past yields null, which also clears any result
                // set by the blocks above.
                if (job.Day_DateTime > DateTime.Now)
                    result = job.Day_DateTime;
                else
                    result = null;
            }
            // Daily
            if (job.Daily_IsDaily == true)
            {
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond);

                // report fires today, but the job is behind schedule because the job gets started by the server not until now
                // therefore increment by whole days
                if (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddDays((double)job.Daily_Every_x_Day);

                // it may be that the report was scheduled for today, but not for today's weekday
                // therefor advance by 1 day until the weekday matches the report schedule
                int toBeAdded = GetDailyDayOffset(datetimeNext.DayOfWeek, job);
                // -1 from the offset helper means no matching day, and result is left as it was.
                if (toBeAdded != -1)
                {
                    datetimeNext = datetimeNext.AddDays(toBeAdded);
                    result = datetimeNext;
                }
            }
            //Weekly
            if (job.Weekly_IsWeekly == true)
            {
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Weekly_Time.Value.Hour, job.Weekly_Time.Value.Minute, job.Weekly_Time.Value.Second, job.Weekly_Time.Value.Millisecond);

                // Example: Weekly_Every_x_Week 2 adds 14 days before the weekday offset is
                // applied.
                if (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddDays((double)(job.Weekly_Every_x_Week * 7));

                int toBeAdded = GetWeeklyDayOffset(datetimeNext.DayOfWeek, job);
                if (toBeAdded != -1)
                {
                    datetimeNext = datetimeNext.AddDays(toBeAdded);
                    result = datetimeNext;
                }

            }

            //Monthly
            if (job.Monthly_IsMonthly == true)
            {
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second, job.Monthly_Time.Value.Millisecond);
                try
                {
                    // A day-of-month that is too large for the start month (e.g. 31 in April)
                    // throws here. The user is then shown a message, and null is returned for the
                    // whole calculation. Seconds are set to zero in this branch.
                    if (job.Monthly_Every_x_DayOfMonth != null) datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, (int)job.Monthly_Every_x_DayOfMonth, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, 0, 0);

                }
                catch (Exception)
                {
                    MessageBox.Show(global::ResourceStrings.ResourceStrings.LookupString(59890));
                    return null;
                }

                int toBeAdded = GetFirstMonthOffset(datetimeNext.Month, job);
                if (toBeAdded != -1)
                {
                    // AddMonths clamps to the last day of the target month, e.g. Jan 31 plus 1
                    // month is Feb 28 or 29.
                    datetimeNext = datetimeNext.AddMonths(toBeAdded);

                }

                //mal voreilen und dann prüfen
                if (job.Monthly_IsLastDayOfMonth == true)
                {
                    // This runs after the month offset so that the last day is taken from the
                    // target month, not the start month.
                    int nDays = DateTime.DaysInMonth(datetimeNext.Year, datetimeNext.Month);
                    datetimeNext = new DateTime(datetimeNext.Year, datetimeNext.Month, nDays, datetimeNext.Hour, datetimeNext.Minute, 0, 0);
                }


                DateTime jetzt = DateTime.Now;
                // This check is done only for a fixed day-of-month, after any month offset has
                // been added. A last-day-of-month job that is already past is not moved forward
                // here.
                if (job.Monthly_Every_x_DayOfMonth != null && jetzt > datetimeNext)
                {
                    datetimeNext = datetimeNext.AddMonths(1);
                }

                if (toBeAdded != -1)
                {
                    result = datetimeNext;
                }
            }

            // Only the time of day is kept: the date part of the three schedule times is reset to
            // 2016-01-01, so this method changes the passed job as a side effect. Seconds survive
            // but milliseconds drop to zero; e.g. 1999-05-03 14:30:15.250 becomes 2016-01-01
            // 14:30:15.000. Daily_Time, Monthly_Time and Weekly_Time must all have values here,
            // even for jobs that use none of them.
            job.Daily_Time = new DateTime(2016, 1, 1, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second);
            job.Monthly_Time = new DateTime(2016, 1, 1, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second);
            job.Weekly_Time = new DateTime(2016, 1, 1, job.Weekly_Time.Value.Hour, job.Weekly_Time.Value.Minute, job.Weekly_Time.Value.Second);

            return result;
        }

        public List<JobScheduleViewModel> GetPendingJobs(DateTime dt)
        {
            // Only active jobs whose next export is strictly before dt are returned, earliest
            // first. JobScheduleID is filled with the job ID.
            return businessLayer.GetAllJobQueryable().Where(x => x.Active == true && x.DatumNextExportAfter < dt)
                .OrderBy(x => x.DatumNextExportAfter).Select(x => new JobScheduleViewModel
                {
                    JobID = x.ID,
                    JobScheduleID = x.ID,
                    Active = x.Active,
                    Name = x.Name,
                    Last = x.DatumLastExport,
                    Next = x.DatumNextExportAfter,
                    Description = x.Description,
                    SourceFile = x.SourceFile
                }).ToList();
        }
        #endregion

        public void ShowReportOverwriteAll(CrystalReportViewer crv, int ID)
        {
            var job = businessLayer.GetJobByID(ID);

            // The document is not disposed here because the viewer keeps it as its ReportSource.
            ReportDocument rptDoc = new ReportDocument();
            try
            {
                rptDoc.Load(job.SourceFile);

                // Logon details are set before the parameters are overwritten and before the
                // report is bound to the viewer.
                AnmeldeinformationenÜberschreiben(job, rptDoc);
                ParameterÜberschreiben(job, rptDoc);

                crv.ReportSource = rptDoc;
                crv.ReuseParameterValuesOnRefresh = true;

                if (crv.ParameterFieldInfo.Count > 0)
                {
                    // Only the first parameter's current values are copied into its defaults. Any
                    // further parameters keep their own defaults.
                    crv.ParameterFieldInfo[0].DefaultValues = crv.ParameterFieldInfo[0].CurrentValues;
                }
                crv.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
