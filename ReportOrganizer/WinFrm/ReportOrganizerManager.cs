/*
 * Runs stored Crystal Reports jobs: for a job it loads the report file, rewrites every data source
 * logon and parameter from the job's stored connections and parameters, exports the report in each
 * format that each destination selects, prints it, and mails the exported files over SMTP. The
 * same job data also feeds grid view models and the next-run calculation from the per-minute,
 * hourly, single-day, daily, weekly and monthly schedule flags. All database work goes through the
 * shared businessLayer field, which the constructor creates, the two view-model builders replace
 * and Dispose disposes; every export, print and mail step adds a log row through it.
 * Delivery_ExportJob_SetJobDelivered_SetJobNext fixes the call order: ExportJob, then
 * SetJobDelivered, then SetJobNext, which calls CalculateNextDelivery. Inside ExportJob the order
 * is load, logons, refresh and parameters, then for each destination the file name, the disk
 * exports, the printout and the mail.
 */
using System;
using StringCipher;
using Newtonsoft.Json;
using ReportOrganizer.Model;
using System.Windows.Forms;
using System.Data.Entity;
using System.Management;
using System.Security.Cryptography;

using AutoMapper;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Environment = System.Environment;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ReportOrganizer.BLL;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Reflection;
using System.Xml;
using System.IO.Compression;
using System.Collections.Generic;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Security.Principal;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.Net;
using System.Net.Mail;
using ReportOrganizer;
using System.Data.Common;
using DynamicText;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using CrystalDecisions.ReportSource;

namespace ReportOrganizer.WinFrm
{ 
    #region Controller
    /// <summary>
    /// This class incorporates user wide functions realted to application
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Used only by AnmeldeinformationenÜberschreiben to decrypt stored connection passwords.
        /// Dispose sets it to null, so logon rewriting for a connection with a non-empty password
        /// cannot run on a disposed manager.
        /// </summary>
        private StringCipher.StringCipher cipher = new StringCipher.StringCipher();

    /// <summary>
    /// Builds one grid row per Job returned for the predicate; how a null predicate is handled is
    /// up to GetAllJobQueryable. Each row gets the job's schedule label and time, a countdown to
    /// the next run, the destination count and short texts for the first five parameters in
    /// ascending ID order. The BindingList lets a grid bind to the result directly; the rows hold
    /// copied values, so editing a row does not change the Job entities.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BindingList<JobViewModel> GetAllJobViewModel(Expression<Func<Job, bool>> predicate = null)
    {
      // The shared businessLayer field is replaced with a new instance on the AppState settings
      // connection string, so every later call on this manager, including Log and ExportJob, works
      // through the instance created here.
      businessLayer = new BLL.BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
      var query = businessLayer.GetAllJobQueryable(predicate);

      var result = query.Select(x => x);

      var result2 = new BindingList<JobViewModel>();

      // ToList runs the query once; the parameter and destination collections of each job are then
      // read job by job inside the loop.
      foreach (var z in result.ToList())
      {
        var model = new JobViewModel();
        model.ID = z.ID;

        model.Last = z.DatumLastExport;
        model.Next = z.DatumNextExportAfter;
        model.Description = z.Description;
        model.Name = z.Name;
        // P1 to P5 start as the Value of the first to fifth parameter in ascending ID order; when
        // the job has fewer parameters FirstOrDefault yields null and the slot stays null, so a
        // job with three parameters leaves P4 and P5 empty.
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
        // Empty mail fields become an empty string rather than null, so the grid shows blank
        // cells; Subject is copied unchanged and may stay null.
        model.Von = z.MailFrom == null ? "" : z.MailFrom;
        model.An = z.MailTo == null ? "" : z.MailTo;
        model.Cc = z.MailCc == null ? "" : z.MailCc;
        model.Bcc = z.MailBcc == null ? "" : z.MailBcc;
        model.Subject = z.MailSubject;
        // The label comes from the first schedule flag that is true, checked in the order daily,
        // specific day, every minute, hourly, monthly, weekly. A null flag counts as false because
        // of the == true comparison. Example: a job with both Daily_IsDaily and Weekly_IsWeekly
        // set shows "Täglich". With no flag set the label is an empty string.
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

        // Uses the same flag order as the label above, so the time shown always belongs to the
        // schedule named; with no flag set it is null. For daily, weekly and monthly jobs
        // CalculateNextDelivery moves these times onto one fixed day, so only their time of day is
        // informative.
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

        // NextIn is filled only when a next run is stored; otherwise it keeps its default.
        if (model.Next != null)
        {
          // The countdown is measured against the local clock at the moment the list is built and
          // does not update by itself. Example: a next run 1 day, 2 hours, 3 minutes and 4.5
          // seconds away gives "1 Tage, 2 Stunden, 3 Minuten, 4 Sekunden."; milliseconds are
          // dropped. A next run 90 minutes in the past gives "0 Tage, -1 Stunden, -30 Minuten, 0
          // Sekunden.", since every part of a negative TimeSpan is negative or zero.
          var diffDays = (DateTime) model.Next - DateTime.Now;
          model.NextIn = diffDays.Days + " Tage, " + diffDays.Hours + " Stunden, " + diffDays.Minutes + " Minuten, " +
                         diffDays.Seconds + " Sekunden.";
        }

        // Shows how many destinations the job has, 0 when the collection is null.
        model.Destination = z.JobDestination == null ? 0 : z.JobDestination.Count();


        // The same five parameters are read again in ID order and kept in jp1 to jp5 for the
        // display rules below.
        var jp1 = z.JobParameter.OrderBy(jp => jp.ID).Skip(0).Take(1).FirstOrDefault();
        var jp2 = z.JobParameter.OrderBy(jp => jp.ID).Skip(1).Take(1).FirstOrDefault();
        var jp3 = z.JobParameter.OrderBy(jp => jp.ID).Skip(2).Take(1).FirstOrDefault();
        var jp4 = z.JobParameter.OrderBy(jp => jp.ID).Skip(3).Take(1).FirstOrDefault();
        var jp5 = z.JobParameter.OrderBy(jp => jp.ID).Skip(4).Take(1).FirstOrDefault();


        // The slots are set to the raw Value, then the blocks below overwrite them in a fixed
        // order: dynamic parameter, date-time range, date range, single multi-value, several
        // multi-values. A later block wins, so a parameter with both a dynamic setting and a
        // complete date range shows the range.
        model.P1 = jp1?.Value;
        model.P2 = jp2?.Value;
        model.P3 = jp3?.Value;
        model.P4 = jp4?.Value;
        model.P5 = jp5?.Value;

        // A dynamic parameter shows its name and offset joined by a colon, for example "Today:
        // -1"; both the name and the offset must be set, otherwise the slot keeps the earlier
        // text.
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


        // Only a range with both ends set is shown, as "start bis end"; each end uses DateTime's
        // default ToString, so the text follows the current culture and includes the time of day.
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

        // Date ranges use the same format as date-time ranges and, coming later, replace them when
        // a parameter has both.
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

        // Exactly one multi-value shows that value in quotes followed by " übergeben.", so a value
        // A shows as "A" übergeben.; an empty collection leaves the slot as set above.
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

        // Two or more multi-values show only the first value the collection yields, in quotes with
        // ",..." appended: values A, B and C give "A",... . A count of exactly one and a count
        // above one exclude each other, so at most one of these two blocks applies per parameter.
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

        // Rows are added in the order the query returned the jobs; no sorting happens here.
        result2.Add(model);
      }

      return result2;
    }
  

        /// <summary>
        /// This function sets culture of resources and return log info for specifiec log
        /// </summary>
        /// <param name="predicate">Log predicate</param>
        /// <returns>Returns binindlist of log </returns>
        public BindingList<LogViewModel> GetAllLogViewModel(System.Linq.Expressions.Expression<Func<Log, bool>> predicate = null)
        {
             // Each call replaces the businessLayer field with a new instance; the one it replaces
             // is disposed first.
             businessLayer.Dispose();
             // The connection string here comes from the application's Properties settings,
             // whereas the constructor and GetAllJobViewModel use the AppState settings; the new
             // instance is then used by every later call on this manager.
             businessLayer = new ReportOrganizer.BLL.BusinessLayer(global::ReportOrganizer.WinFrm.Properties.Settings.Default.ReportOrganizerConnectionString);
            IQueryable<Log> result = businessLayer.GetAllLogQueryable(predicate);
            // Rows with an empty Name are left out; the filter and the ordering are composed onto
            // the query before it runs.
            result = result.Where(r => r.Name != "");
            result = result.OrderByDescending(l => l.Date);
            BindingList<LogViewModel> LogViewModelList = new BindingList<LogViewModel>();
            // Take is applied after the newest-first ordering, so only the 1000 most recent rows
            // are loaded; ToList runs the query once here.
            foreach (var log in result.Take(1000).ToList())
            {
                // Each field is copied by hand into a new view model, so a field added to Log
                // appears in the grid only once it is copied here too.
                LogViewModel LogViewModel = new LogViewModel();
                LogViewModel.Action = log.Action;
                LogViewModel.AssemblyCreationTime = log.AssemblyCreationTime;
                LogViewModel.AssemblyName = log.AssemblyName;
                LogViewModel.AssemblyVersion = log.AssemblyVersion;
                LogViewModel.Controller = log.Controller;
                LogViewModel.Date = log.Date;
                LogViewModel.ID = log.ID;
                LogViewModel.JobName = log.JobName;
                LogViewModel.JobID = log.JobID;
                LogViewModel.Name = log.Name;
                LogViewModel.P1 = log.P1;
                LogViewModel.P2 = log.P2;
                LogViewModel.P3 = log.P3;
                LogViewModel.P4 = log.P4;
                LogViewModel.P5 = log.P5;
                LogViewModel.Status = log.Status;
                LogViewModel.Text = log.Text;
                LogViewModelList.Add(LogViewModel);
            }
            return LogViewModelList;
        }

        /// <summary>
        /// Drops the cipher and disposes the shared businessLayer. The manager must not be used
        /// afterwards: logon rewriting with a stored password needs the cipher, and every database
        /// call goes through the disposed layer.
        /// </summary>
        public void Dispose()
        {
            cipher = null;
            businessLayer.Dispose();
        }

        #region erxport files


        /// <summary>
        /// Save a report as Acrobat pdf file 
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>
        private string ExportPdf(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // The path is plain concatenation, so folderName must end with a separator; ExportJob
            // passes the destination path with a backslash appended. Example: folder out\ and name
            // Sales give out\Sales.pdf.
            string fileLocation = "";
            fileLocation = folderName + fileName + ".pdf";
            // All four export settings live on the report document that ExportJob shares between
            // formats, so each export method sets every one of them before Export; leaving one out
            // would carry over the value from the previous format on the same document.
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {

                // Success and failure each write one log row carrying the job name, job ID and the
                // five parameter texts; the failure row's status is Strings.ErrorMessage followed
                // by the exception message, the success row's status is empty.
                report.Export();
                WriteDetailedLog("ExportAsPDF", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {


                WriteDetailedLog("ExportAsPDF", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                // The exception is passed on after logging, so in ExportJob the first failing
                // format ends the whole run: later formats, later destinations, the mail and the
                // DatumLastExport stamp are all skipped.
                throw ex;
            }
            // ExportJob checks this path with File.Exists before attaching it to the mail.
            return fileLocation;
        }
        /// <summary>
        /// Save a report as excel file
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>

        private string ExportExcel(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // Same flow as ExportPdf, with the .xls extension, the Excel format and a default
            // ExcelFormatOptions; its log rows are named ExportAsExcel.
            string fileLocation = "";
            fileLocation = folderName + fileName + ".xls";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();
            try
            {

                report.Export();
                WriteDetailedLog("ExportAsExcel", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {

                WriteDetailedLog("ExportAsExcel", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
             
            return fileLocation;
        }
        /// <summary>
        /// Save a report as excel 2007
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>

        private string ExportExcelWorkbook(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // Writes the workbook format to a .xlsx path and otherwise behaves like ExportExcel,
            // so a destination with both Excel formats set gets two files that differ in format
            // and extension.
            string fileLocation = "";
            fileLocation = folderName + fileName + ".xlsx";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            report.ExportOptions.DestinationOptions = doD;
            // The workbook export reuses the ExcelFormatOptions class that the .xls export uses,
            // with default settings.
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsExcel2007", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                // Besides the log row, the failure message is written to the console, which only
                // shows it where the process has a console attached.
                Console.WriteLine(ex.Message);
                WriteDetailedLog("ExportAsExcel2007", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// Save a report as excel {data only}
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>

        private string ExportExcelDataOnly(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {

            // Data-only Excel export; it is the only export method that reads per-destination
            // format settings from the database, while the others use fixed settings.
            string fileLocation = "";
            // The data-only export is written with the .xls extension and a _DataOnly suffix, so
            // it does not share a path with ExportExcel.
            fileLocation = folderName + fileName + "_DataOnly.xls";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // ExcelRecord is the report engine's data-only Excel format; the
            // ExcelDataOnlyFormatOptions built below apply to it.
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            report.ExportOptions.DestinationOptions = doD;
            // Format options are only set when the destination names an option row. Without one,
            // FormatOptions keeps whatever the previous export on the same document assigned, for
            // example the ExcelFormatOptions left by ExportExcel or ExportExcelWorkbook.
            if (j.JobDestinationExcelFormatOptionID.HasValue)
            {
                // The option row is fetched through the shared businessLayer by the destination's
                // option ID, and each of its settings is copied onto a fresh
                // ExcelDataOnlyFormatOptions.
                JobDestinationExcelFormatOption jdexf = businessLayer.GetJobDestinationExcelFormatOptionByID(j.JobDestinationExcelFormatOptionID.Value);
                ExcelDataOnlyFormatOptions eo = new ExcelDataOnlyFormatOptions();
                eo.ExportObjectFormatting = jdexf.ExportObjectFormatting;
                eo.ExcelUseConstantColumnWidth = jdexf.ExcelUseConstantColumnWidth;
                eo.ExcelConstantColumnWidth = jdexf.ExcelConstantColumnWidth;
                eo.ExportObjectFormatting = jdexf.ExportObjectFormatting;
                eo.ExportImages = jdexf.ExportImages;
                eo.UseWorksheetFunctionsForSummaries = jdexf.UseWorksheetFunctionsForSummaries;
                eo.MaintainRelativeObjectPosition = jdexf.MaintainRelativeObjectPosition;
                eo.MaintainColumnAlignment = jdexf.MaintainColumnAlignment;
                eo.ExportPageHeaderAndPageFooter = jdexf.ExportPageHeaderAndPageFooter;
                eo.SimplifyPageHeaders = jdexf.SimplifyPageHeaders;
                eo.ShowGroupOutlines = jdexf.ShowGroupOutlines;

                report.ExportOptions.FormatOptions = eo;
            }
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsExcelDataOnly", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                // The failure text alone also carries the job ID after JID:, for example JID:42,
                // and ends with the bare label JDID:.
                WriteDetailedLog("ExportAsExcelDataOnly", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message + "JID:" + j.Job.ID.ToString() + "JDID:");
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// Save a report in Word for Windows format
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>
        private string ExportWord(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // Word output uses the WordForWindows format with the shared PdfRtfWordFormatOptions
            // class; its log rows are named ExportAsRichText, so searching the log for Word
            // exports has to use that name.
            string fileLocation = "";
            // The Word for Windows format is written under the .doc extension.
            fileLocation = folderName + fileName + ".doc";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsRichText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsRichText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// Save a report as Xml file
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>

        /// <returns></returns>

        private string ExportXml(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // XML export to a .xml path with default XmlExportFormatOptions; its log rows are
            // named ExportAsXml.
            string fileLocation = "";
            fileLocation = folderName + fileName + ".xml";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Xml;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new XmlExportFormatOptions();
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsXml", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsXml", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// This exports the report to character separated values format, with the extension .csv.
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>

        /// <returns></returns>
        private string ExportCsv(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string fileLocation = "";
            // The character-separated export uses .csv, so it does not share a path with
            // ExportText.
            fileLocation = folderName + fileName + ".csv";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            report.ExportOptions.DestinationOptions = doD;
            // A tab is set as separator in the next line, so despite the .csv extension the
            // columns are tab-delimited, the same content ExportTabSeparatedText writes to .tsv.
            // The cast there works because the options object is created here. Log rows for this
            // method are named ExportAsTabSeparatedText.
            report.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)(report.ExportOptions.FormatOptions)).SeparatorText = "\t";
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsTabSeparatedText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsTabSeparatedText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// This exports the report to Paginated Text format, with the extension.txt.       
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>

        /// <returns></returns>

        private string ExportText(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string fileLocation = "";
            // Paginated text keeps the .txt extension.
            fileLocation = folderName + fileName + ".txt";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Text;
            report.ExportOptions.DestinationOptions = doD;
            // Paginated text needs a TextFormatOptions object; the next lines set 16 characters
            // per inch and 50 lines per page, which the engine uses to lay out the text pages.
            report.ExportOptions.FormatOptions = new TextFormatOptions();
            ((TextFormatOptions)(report.ExportOptions.FormatOptions)).CharactersPerInch = 16;
            ((TextFormatOptions)(report.ExportOptions.FormatOptions)).LinesPerPage = 50;
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsPaginatedText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsPaginatedText", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// Save a report in rich text format without format options
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>

        /// <returns></returns>

        private string ExportRichText(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            // Rich text export to a .rtf path with no format options object; its log rows are
            // named ExportAsXsd, so searching the log for RTF exports has to use that name.
            string fileLocation = "";
            // Rich text is written under the .rtf extension.
            fileLocation = folderName + fileName + ".rtf";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.RichText;
            report.ExportOptions.DestinationOptions = doD;
            // FormatOptions is set to null so no options object left by an earlier format on the
            // same document reaches the RTF export.
            report.ExportOptions.FormatOptions = null;
            try
            {

                report.Export();
                WriteDetailedLog("ExportAsXsd", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsXsd", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }

            return fileLocation;
        }
        /// <summary>
        /// Save a report as HTML40 Format
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="p1">Job parameter value 1, logged as P1</param>
        /// <param name="p2">Job parameter value 2, logged as P2</param>
        /// <param name="p3">Job parameter value 3, logged as P3</param>
        /// <param name="p4">Job parameter value 4, logged as P4</param>
        /// <param name="p5">Job parameter value 5, logged as P5</param>
        /// <returns></returns>
        private string ExportHtml(ReportDocument report, JobDestination j, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string fileLocation = "";
            // The extension is .htm, and the same name with .htm is handed to HTMLFormatOptions
            // below.
            fileLocation = folderName + fileName + ".htm";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.HTML40;
            report.ExportOptions.DestinationOptions = doD;
            // The base folder and the file name are also given to the HTML options; separate pages
            // and the page navigator are switched off, so the whole report goes into one page
            // without navigation links.
            report.ExportOptions.FormatOptions = new HTMLFormatOptions();
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLFileName = fileName + ".htm";
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLBaseFolderName = folderName;
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLHasPageNavigator = false;

            try
            {
                report.Export();
                WriteDetailedLog("ExportAsHTML", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsHTML", j.Job.Name, j.JobID, p1, p2, p3, p4, p5, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            // ExportJob attaches the HTML output only if a file exists at exactly this returned
            // path.
            return fileLocation;
        }
        #endregion
    



        /// <summary>
        /// Saves the report itself as a .rpt file through the CrystalReport export format. Unlike
        /// the Export methods above, its log rows take the controller, action and status texts from
        /// ResourceStrings lookups; failures are logged and rethrown the same way.
        /// </summary>
        string ExportReportToDisk(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string p1, string p2, string p3, string p4, string p5)
        {
            var datName = "";
            datName = ausgabeVerzeichnis + rootName + ".rpt";

            var diskFileDestinationOption = new DiskFileDestinationOptions();
            diskFileDestinationOption.DiskFileName = datName;

            reportDocument.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            reportDocument.ExportOptions.ExportFormatType = ExportFormatType.CrystalReport;
            reportDocument.ExportOptions.DestinationOptions = diskFileDestinationOption;
            // No format options apply to this format, so any left from an earlier export on the
            // shared document are cleared.
            reportDocument.ExportOptions.FormatOptions = null;

            try
            {
                reportDocument.Export();
                WriteDetailedLog("Crystal-RPT angelegt", jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog("Crystal-RPT angelegt", jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
            return datName;
        }


        /// <summary>
        /// Writes tab-separated text to a path ending in ".tsv". The file name and the
        /// logging follow the same rules as ExportReportToDisk.
        /// </summary>
        string ExportTabSeparatedText(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string p1, string p2, string p3, string p4, string p5)
        {
            var datName = "";
            datName = ausgabeVerzeichnis + rootName + ".tsv";

            var diskFileDestinationOption = new DiskFileDestinationOptions();
            diskFileDestinationOption.DiskFileName = datName;

            reportDocument.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            reportDocument.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            reportDocument.ExportOptions.DestinationOptions = diskFileDestinationOption;
            // The separator is set in the object initializer, so the options object is complete
            // when it is assigned; the content matches ExportCsv's tab-separated output, only the
            // extension and the log texts differ.
            reportDocument.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions { SeparatorText = "\t" };

            try
            {
                reportDocument.Export();
                WriteDetailedLog("Text-TSV angelegt", jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog("Text-TSV angelegt", jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
            return datName;
        }


        /// <summary>
        /// Prints one copy of the report on the destination's printer with fixed margins of 350 on
        /// all four sides. A print failure is logged and rethrown, so, like an export failure, it
        /// ends the job run in ExportJob.
        /// </summary>
        void PrintReport(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string p1, string p2, string p3, string p4, string p5)
        {
            // The margins are read, changed and written back with ApplyPageMargins; the same
            // margin values are used in JobExportToPrinter.
            var pMargins = reportDocument.PrintOptions.PageMargins;

            pMargins.bottomMargin = 350;
            pMargins.leftMargin = 350;
            pMargins.rightMargin = 350;
            pMargins.topMargin = 350;

            reportDocument.PrintOptions.ApplyPageMargins(pMargins);

            try
            {
                // Setting the printer and printing are both inside the try, so a failure in either
                // is logged before it is rethrown.
                reportDocument.PrintOptions.PrinterName = jobDestination.PrinterName;

                // Arguments: one copy, not collated, start and end page 0, which prints the whole
                // report.
                reportDocument.PrintToPrinter(1, false, 0, 0);
                // The success row puts the printer name into the text field, so the log shows
                // where each printout went.
                WriteDetailedLog("Papierausdruck", jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(59646), "Drucker: " + jobDestination.PrinterName, ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog(ResourceStrings.ResourceStrings.LookupString(59694), jobDestination.Job.Name, jobDestination.JobID, p1, p2, p3, p4, p5, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(59646), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Points every data source of the report and its subreports at the job's stored servers
        /// and credentials. The main report comes first, then each subreport in Subreports order,
        /// and within each report its connections in index order; job.JobConnection is consumed in
        /// that flattened order through one running index. Example: two connections in the main
        /// report and one in a subreport take job connections 0 and 1 for the main report and 2 for
        /// the subreport. A job with fewer connections than the report fails when the index runs
        /// past the end.
        /// </summary>
        public void AnmeldeinformationenÜberschreiben(Job job, ReportDocument document)
        {
            var l_report = new List<ReportDocument>();

            l_report.Add(document);

            //Alle Subberichte hinzufügen
            foreach (ReportDocument l_reportDocument in document.Subreports)
            {
                l_report.Add(l_reportDocument);
            }

            var iJobConnection = 0;

            for (int o = 0, loopTo = l_report.Count - 1; o <= loopTo; o++)
            {
                for (int i = 0, loopTo1 = l_report[o].DataSourceConnections.Count - 1; i <= loopTo1; i++)
                {
                    var jobConnection = job.JobConnection[iJobConnection];

                    var serverName = jobConnection.ServerName;
                    var databaseName = jobConnection.DatabaseName;
                    var userId = jobConnection.UserID;
                    // A null or empty stored password becomes an empty string without decryption;
                    // any other value is decrypted with the cipher, keyed by the settings'
                    // LicenseConnectionStringPw.
                    var password = jobConnection.Password == null || jobConnection.Password == "" ? "" : cipher.Decrypt(jobConnection.Password, AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw);
                    var integratedSecurity = jobConnection.IntegratedSecurity;

                    // Integrated security is used only when the stored flag is true; null and
                    // false both lead to a logon with user name and password.
                    if (integratedSecurity.GetValueOrDefault() == true & integratedSecurity.HasValue)
                    {
                        l_report[o].DataSourceConnections[i].SetConnection(serverName, databaseName, true);
                    }
                    else
                    {
                        // IntegratedSecurity is switched off explicitly before the user logon is
                        // set, so a connection saved with integrated security in the report does
                        // not keep it.
                        l_report[o].DataSourceConnections[i].IntegratedSecurity = false;
                        l_report[o].DataSourceConnections[i].SetConnection(serverName, databaseName, userId, password);
                        l_report[o].DataSourceConnections[i].SetConnection(serverName, databaseName, userId, password);
                    }

                    // The index advances once per connection across all reports, not once per
                    // report.
                    iJobConnection = iJobConnection + 1;
                }

            }

        }

        /// <summary>
        /// Writes the job's stored parameter values into the report. For each parameter the Type
        /// string picks a typed value, set only when present; Date and DateTime parameters may then
        /// get a computed dynamic date, and stored multi-values are set last. These calls run in
        /// that order for the same parameter name. A parameter missing from the report throws
        /// ArgumentException out of this method, and parameters after it are not set.
        /// </summary>
        public void ParameterÜberschreiben(Job job, ReportDocument document)
        {
            foreach (var jobParameter in job.JobParameter)
            {
                // Type names are compared case-sensitively; a type not listed here sets no typed
                // value, though multi-values are still applied below.
                if (jobParameter.Type == "Text")
                {
                    if (jobParameter.String != null)
                        Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.String);
                }

                if (jobParameter.Type == "Number")
                {
                    if (jobParameter.Number.HasValue)
                        Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Number.Value);
                }

                if (jobParameter.Type == "DateTime")
                {
                    // A range is only passed when both ends are present; a range with one end
                    // missing sets nothing, and any other DiscreteOrRangeKind, null included, is
                    // treated as a single value.
                    if (jobParameter.DiscreteOrRangeKind == "Range")
                    {
                        if (jobParameter.DateTimeRangeStart.HasValue)
                        {
                            if (jobParameter.DateTimeRangeEnd.HasValue)
                            {
                                SetRangeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.DateTimeRangeStart.Value, jobParameter.DateTimeRangeEnd.Value);
                            }
                        }
                    }
                    else
                    {
                        if (jobParameter.DateTime.HasValue)
                            Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.DateTime.Value);
                    }
                }

                if (jobParameter.Type == "Bool")
                {
                    if (jobParameter.Bool.HasValue)
                        Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Bool.Value);
                }

                if (jobParameter.Type == "Date")
                {
                    if (jobParameter.DiscreteOrRangeKind == "Range")
                    {
                        if (jobParameter.DateRangeStart.HasValue)
                        {
                            if (jobParameter.DateRangeEnd.HasValue)
                            {
                                SetRangeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.DateRangeStart.Value, jobParameter.DateRangeEnd.Value);
                            }
                        }
                    }
                    else
                    {
                        if (jobParameter.Date.HasValue)
                            Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Date.Value);
                    }
                }

                // Time and Currency follow the same rule as the other types: the stored value is
                // passed only when it has one.
                if (jobParameter.Type == "Time")
                {
                    if (jobParameter.Time.HasValue)
                        Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Time.Value);
                }

                if (jobParameter.Type == "Currency")
                {
                    if (jobParameter.Currency.HasValue)
                        Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Currency.Value);
                }

                // The reference time is read once per parameter, and every dynamic case below
                // starts from its date at midnight.
                var jetzt = DateTime.Now;
                if (jobParameter.Type == "Date" || jobParameter.Type == "DateTime")
                {
                    // Dynamic dates apply only to Date and DateTime parameters and only when a
                    // DynamicParameter name is set; they are passed after any stored value set
                    // above.
                    if (jobParameter.DynamicParameter != null)
                    {
                        // A missing offset counts as 0, so for example Today without an offset
                        // gives today at midnight.
                        var iWert = !jobParameter.DynamicParameterValue.HasValue ? 0 : jobParameter.DynamicParameterValue.Value;

                        switch (jobParameter.DynamicParameter)
                        {
                            // Today: midnight today plus the offset in days; an offset of -1 gives
                            // yesterday.
                            case "Today":
                                {
                                    DateTime dt;
                                    var tg = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = tg.AddDays(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Month: today's date shifted by whole months; AddMonths clamps the
                            // day, so from the 31st an offset of 1 into a 30-day month gives the
                            // 30th.
                            case "Month":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // The offset is applied in days first, then the 1st of the resulting
                            // month is taken. Example: on the 2nd with an offset of -5 the date
                            // falls in the previous month, so the result is the 1st of the
                            // previous month.
                            case "FirstDayOfCurrentMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = mo.AddDays(iWert);
                                    dt = new DateTime(dt.Year, dt.Month, 1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Same day shift as above, then the 1st of that month plus one month
                            // minus one day gives its last day; on the 2nd with offset -5 this is
                            // the last day of the previous month.
                            case "LastDayOfCurrentMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = mo.AddDays(iWert);
                                    dt = new DateTime(dt.Year, dt.Month, 1);
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Starts from the 1st of the current month and shifts by whole months,
                            // so offset -1 gives the 1st of the previous month and 0 the 1st of
                            // this month.
                            case "FirstDayOfSpecifiedMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // The 1st of the shifted month, plus one month, minus one day, is that
                            // month's last day; offset 1 gives the last day of next month, offset
                            // 0 the last day of this month.
                            case "LastDayOfSpecifiedMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Weekday cases shift by whole weeks, then walk forward day by day to
                            // the named weekday, counting the start day itself. Example for
                            // Monday: today a Wednesday with offset 0 gives the Monday 5 days
                            // ahead; offset -1 starts on last Wednesday and reaches the Monday 2
                            // days before today. The walk takes at most six steps.
                            case "Sunday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Sunday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);

                                    break;
                                }

                            // Monday follows the same week shift and forward walk; on a Monday
                            // with offset 0 the result is today itself.
                            case "Monday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Monday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Tuesday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Tuesday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Wednesday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Wednesday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Thursday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Thursday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Friday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Friday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Saturday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Saturday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Computed exactly like FirstDayOfSpecifiedMonth, so the month comes
                            // only from the offset: 1 gives the 1st of next month, 0 the 1st of
                            // the current month.
                            case "FirstDayOfNextMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // Computed exactly like LastDayOfSpecifiedMonth; offset 1 gives the
                            // last day of next month, 0 the last day of the current month.
                            case "LastDayOfNextMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            default:
                                {
                                    // An unknown DynamicParameter name still sets the parameter,
                                    // to the fixed date written here, instead of leaving the
                                    // earlier value in place.
                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, new DateTime(1981, 3, 27));
                                    break;
                                }
                        }
                    }
                }

                // The multi-value collections are loaded explicitly from the database before their
                // Count is read. Without this load, the check below could see an empty collection.
                // A job loaded by a caller's own context (frmJob's bursting item) loads them lazily
                // through that context instead.
                foreach (var jobParameter2 in job.JobParameter)
                {
                    if (this.businessLayer.Db.Entry(jobParameter2).State != EntityState.Detached)
                        this.businessLayer.Db.Entry(jobParameter2).Collection(t => t.JobParameterMultipleValue).Load();
                }
                // Multi-values are passed by parameter name alone through SetMultiValueParameter,
                // without the ReportName the typed and dynamic calls use; each stored Value
                // becomes one discrete string value.
                if (jobParameter.JobParameterMultipleValue.Count > 0)
                {
                    var parameter = jobParameter.JobParameterMultipleValue.Select(t => t.Value);
                    SetMultiValueParameter(document, jobParameter.Name, parameter.ToList());
                }
            }
        }

        /// <summary>
        /// Replaces the named parameter's current values in the main report's data definition with
        /// one discrete value per string, in list order, and then applies them. An empty list would
        /// only clear the current values; ParameterÜberschreiben calls it only with at least one
        /// value.
        /// </summary>
        private static void SetMultiValueParameter(ReportDocument rptDoc,
            string strParameterfeldName,
            List<string> vars)
        {
            // Clearing first means values from an earlier call are not kept alongside the new
            // ones.
            rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues.Clear();

            foreach (var var in vars)
            {
                rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues.Add(new ParameterDiscreteValue { Value = var });
            }

            rptDoc.DataDefinition.ParameterFields[strParameterfeldName]
                .ApplyCurrentValues(rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues);
        }

        /// <summary>
        /// Passes one discrete value to a named parameter of the main report or of a subreport;
        /// ParameterÜberschreiben sends strings, numbers, dates, booleans, times and currency
        /// values through it unchanged.
        /// </summary>
        private static void Crystal_übergebeParameter(ReportDocument rptDoc,
            string strParameterfeldName,
            string reportName,
            object vars)
        {
            // The parameter is looked up by name within the given report or subreport, so a
            // missing parameter fails here with a clear message. The value is then set in that
            // same report or subreport.
            var parameterField = rptDoc.ParameterFields[strParameterfeldName, reportName];

            if (parameterField == null)
                throw new ArgumentException("Im Report ist kein Parameter mit dem Namen " + strParameterfeldName + " vorhanden.", nameof(reportName));

            // An empty or null report name addresses the main report; any other name addresses the
            // subreport of that name.
            if (string.IsNullOrEmpty(reportName))
                rptDoc.SetParameterValue(strParameterfeldName, vars);
            else
                rptDoc.SetParameterValue(strParameterfeldName, vars, reportName);
        }

        /// <summary>
        /// Builds a range value from start to end and passes it the way Crystal_übergebeParameter
        /// passes single values, with the same lookup and the same exception for a missing
        /// parameter. Nothing is set on the report until the parameter is found.
        /// </summary>
        private static void SetRangeParameter(ReportDocument rptDoc,
            string strParameterfeldName,
            string reportName,
            object startValue,
            object endValue)
        {
            var paraField = rptDoc.ParameterFields[strParameterfeldName, reportName];
            var pv = new ParameterRangeValue();
            pv.StartValue = startValue;
            pv.EndValue = endValue;

            if (paraField == null)
                throw new ArgumentException("Im Report ist kein Parameter mit dem Namen " + strParameterfeldName + " vorhanden.", nameof(reportName));

            if (string.IsNullOrEmpty(reportName))
                rptDoc.SetParameterValue(strParameterfeldName, pv);
            else
                rptDoc.SetParameterValue(strParameterfeldName, pv, reportName);
        }
    

        /// <summary>
        /// The shared data access object: created by the constructor, replaced by
        /// GetAllJobViewModel and GetAllLogViewModel, disposed by Dispose, and used by every job,
        /// log and export method, including ParameterÜberschreiben, which checks entity states
        /// through its Db.
        /// </summary>
        private BusinessLayer businessLayer;

        #region PARTS
        /// <summary>
        /// Default return Value = -1
        /// </summary>
        /// <param name="month"></param>
        /// <param name="job"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetFirstMonthOffset(int month, Model.Models.Job job)
        {
            // Returns how many months lie between the given month and the next month selected in
            // the job's monthly schedule, checking the given month itself first and wrapping past
            // December; -1 when no month is selected. Example: month 11 with only February
            // selected scans November, December, January, February and returns 3. Any other result
            // lies in 0 to 11, so adding it with AddMonths never passes a full year.
            switch (month)
            {
                // January needs no wrap: the scan runs from January to December and returns 0 to
                // 11.
                case 1:
                    if (job.Monthly_Month_Jan == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 11;
                    }
                    break;
                // From February on, the months before the start month are checked last: here
                // January is the last candidate and returns 11.
                case 2:
                    if (job.Monthly_Month_Feb == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 11;
                    }
                    break;
                case 3:
                    if (job.Monthly_Month_Mar == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 11;
                    }
                    break;
                case 4:
                    if (job.Monthly_Month_Apr == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 11;
                    }
                    break;
                case 5:
                    if (job.Monthly_Month_May == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 11;
                    }
                    break;
                case 6:
                    if (job.Monthly_Month_Jun == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 11;
                    }
                    break;
                // From July, June is the last candidate at 11; July with only February selected
                // returns 7.
                case 7:
                    if (job.Monthly_Month_Jul == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 11;
                    }
                    break;
                case 8:
                    if (job.Monthly_Month_Aug == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 11;
                    }
                    break;
                case 9:
                    if (job.Monthly_Month_Sep == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 11;
                    }
                    break;
                case 10:
                    if (job.Monthly_Month_Oct == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 11;
                    }
                    break;
                case 11:
                    if (job.Monthly_Month_Nov == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 11;
                    }
                    break;
                // December wraps at once: January returns 1 and November, the last candidate,
                // returns 11.
                case 12:
                    if (job.Monthly_Month_Dec == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 11;
                    }
                    break;
            }
            // Reached when no month flag is true, null flags included, or when month is not 1 to
            // 12; CalculateNextDelivery then leaves its monthly result unset.
            return -1;
        }
        #endregion

        /// <summary>
        /// Adds a short log row with name and status, stamped with the local time and the running
        /// assembly's version, name and file creation time, and saves it at once through
        /// businessLayer, so rows record which assembly build wrote them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string szName, string szStatus)
        {
            Model.Models.Log log = new Model.Models.Log();
            log.Date = System.DateTime.Now;
            log.Name = szName;
            log.Status = szStatus;
            // The assembly's version, name and file creation time are read again on every call.
            log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
            businessLayer.AddLog(log); businessLayer._SaveChanges();
        }

        /// <summary>
        /// Builds the detailed log row used by every export, print and mail step: name, free text,
        /// controller, action, job name and ID, the five parameter texts and status, plus the same
        /// assembly stamp as Log. Each call adds and saves one row, so a job with several formats
        /// and a mail writes several rows in sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteDetailedLog(string name, string jobName, int? jobId, string p1, string p2, string p3, string p4, string p5, string controller, string action, string text, string status)
        {
            Model.Models.Log log = new Model.Models.Log();
            log.Date = System.DateTime.Now;
            log.Name = name;
            log.Text = text;
            log.Controller = controller;
            log.Action = action;
            log.JobName = jobName;
            log.JobID = jobId;
            log.P1 = p1;
            log.P2 = p2;
            log.P3 = p3;
            log.P4 = p4;
            log.P5 = p5;
            log.Status = status;
            log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
            businessLayer.AddLog(log); businessLayer._SaveChanges();
        }

        /// <summary>
        /// Builds a pattern from two looked-up resource strings around the escaped characters that
        /// Path.GetInvalidFileNameChars reports for the platform; a match rejects the name. On
        /// Windows that set includes backslash, slash and colon. A null name makes IsMatch throw
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValidFilename(string testName)
        {
            Regex containsABadCharacter = new Regex(ResourceStrings.ResourceStrings.LookupString(58858) + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + ResourceStrings.ResourceStrings.LookupString(43162));
            if (containsABadCharacter.IsMatch(testName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes all log rows through businessLayer, then saves through the main form held by the
        /// settings, which is handed this manager's businessLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteAllLog()
        {
            businessLayer.DeleteAllLog(); AppState.ApplicationContext.Instance.GetSettings().mainForm.SaveChanges(businessLayer);
        }

        /// <summary>
        /// Registers the Entity Framework initializer that migrates ReportOrganizerContext to the
        /// latest migration, targeted at the settings connection string with a provider name from a
        /// resource lookup. The false argument makes it use the configuration's TargetDatabase
        /// instead of the connection of the context being initialized. Registration is global for
        /// the context type, and the migration runs when such a context is next initialized, not
        /// inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MigrateDatabaseToLatestVersion()
        {
            Mig.Migrations.Configuration configuration = new Mig.Migrations.Configuration();
            configuration.TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(AppState.ApplicationContext.Instance.GetSettings().ConnectionString, ResourceStrings.ResourceStrings.LookupString(59810));
            System.Data.Entity.Database.SetInitializer(new System.Data.Entity.MigrateDatabaseToLatestVersion<Model.Models.ReportOrganizerContext, Mig.Migrations.Configuration>(false, configuration));
            // The log row records the connection string with its password removed; only name,
            // action and times are set, and AssemblyCreationTime takes the current time rather
            // than the file creation time Log uses.
            businessLayer.AddLog(new Model.Models.Log() { Name = ResourceStrings.ResourceStrings.LookupString(58878), Action = MaskConnectionString(AppState.ApplicationContext.Instance.GetSettings().ConnectionString), Date = System.DateTime.Now, AssemblyCreationTime = System.DateTime.Now });
            businessLayer._SaveChanges();
        }

        /// <summary>
        /// Parses the string as a SQL Server connection string, removes the Password entry and
        /// returns the rest as the builder writes it. Example: Data Source=s;User ID=u;Password=p
        /// becomes Data Source=s;User ID=u. A string the builder cannot parse yields an empty
        /// string rather than the raw text, so no password reaches the log.
        /// </summary>
        private static string MaskConnectionString(string connectionString)
        {
            try
            {
                System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
                builder.Remove("Password");
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    


        #region Public Method
        /// <summary>
        /// Prints a job's report on a chosen printer outside a scheduled delivery. The parameter
        /// texts for the log come from the first five parameters ordered by Order, whereas
        /// ExportJob and GetAllJobViewModel order by ID, so the P1 to P5 logged here can differ
        /// from theirs for the same job. A load failure is logged and the method returns without
        /// throwing; errors while rewriting or printing are not caught here.
        /// </summary>
        public void JobExportToPrinter(int jobID, string szPrinterName)
        {
            var job = businessLayer.GetJobByID(jobID);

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

            if (jobParameter1?.DynamicParameter != null)
            {
                if (jobParameter1.DynamicParameterValue != null)
                {
                    // A dynamic parameter's text is its name and offset joined by a looked-up
                    // separator string, instead of the underscore ExportJob uses.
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
            
            // The using block disposes the report document whether the method returns early or
            // prints.
            using (var cryRpt = new ReportDocument())
            {
                try
                {
                    cryRpt.Load(job.SourceFile);
                }
                catch (Exception ex)
                {
                    // The failure row uses the same looked-up controller, action and error prefix
                    // texts as ExportReportToDisk.
                    WriteDetailedLog(global::ResourceStrings.ResourceStrings.LookupString(59856), job.Name, job.ID, parameterwert1, parameterwert2, parameterwert3, parameterwert4, parameterwert5, global::ResourceStrings.ResourceStrings.LookupString(58986), global::ResourceStrings.ResourceStrings.LookupString(58996), "", global::ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                    return;
                }

                PageMargins margins = cryRpt.PrintOptions.PageMargins;
                margins.bottomMargin = 350;
                margins.leftMargin = 350;
                margins.rightMargin = 350;
                margins.topMargin = 350;
                cryRpt.PrintOptions.ApplyPageMargins(margins);

                // The printer name is set before it is checked; an empty name skips logon
                // rewriting, parameters and printing, and writes no log row.
                cryRpt.PrintOptions.PrinterName = szPrinterName;
                if (szPrinterName != "")
                {
                    // The job's logon details and parameter values go into the report before it
                    // prints, as for the viewer.
                    AnmeldeinformationenÜberschreiben(job, cryRpt);
                    ParameterÜberschreiben(job, cryRpt);
                    // One copy, not collated, both page numbers 0 for the whole report, with the
                    // same fixed margins as PrintReport; no log row is written on success.
                    cryRpt.PrintToPrinter(1, false, 0, 0);
                }
            }
        }

        /// <summary>
        /// Computes the next run after dtAusgehendVon from the job's schedule flags. The blocks run
        /// in this order and each one that applies overwrites result: every minute, hourly,
        /// specific day, daily, weekly, monthly, so with several flags set the last applicable one
        /// wins. Checks against now use the local clock, not dtAusgehendVon. The method also
        /// rewrites Daily_Time, Monthly_Time and Weekly_Time on the job, which SetJobNext saves;
        /// all three must have values whatever schedule is active.
        /// </summary>
        public DateTime? CalculateNextDelivery(Job job, DateTime dtAusgehendVon)
        {
            DateTime? result = null;

            if (job.EveryMinute_IsEveryMinute == true)
            {
                // The start's date, hour and minute are kept, while second and millisecond come
                // from Daily_Time; then the interval is added. Example: start 10:15:40 with
                // Daily_Time seconds 0 and every 5 minutes gives 10:20:00. Nothing compares this
                // result with the current time.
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
                // is 0 or negative, one hour is taken, so the loop always ends.
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Hourly_DateTime.Value.Hour, job.Hourly_DateTime.Value.Minute, job.Hourly_DateTime.Value.Second, job.Hourly_DateTime.Value.Millisecond);

                // advance by Every_x_Hour until the next date is in the future
                while (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddHours(Math.Max(1, job.Hourly_Every_x_Hour.Value));

                // Example: Hourly_DateTime 08:30, every 3 hours, start today and now 14:00: the
                // loop steps 08:30, 11:30, 14:30 and stops at 14:30.
                result = datetimeNext;
            }

            if (job.Day_IsDay == true) // besonderer Tag
            {
                // A single-day job returns its stored moment only while it is still ahead of the
                // clock; once it has passed the result is null, which also discards any value set
                // by the blocks above.
                if (job.Day_DateTime > DateTime.Now)
                    result = job.Day_DateTime;
                else
                    result = null;
            }
            // Daily
            if (job.Daily_IsDaily == true)
            {
                // The first candidate is the start date at Daily_Time. If that moment has passed
                // on the clock, Daily_Every_x_Day whole days are added; the cast to double needs
                // the interval to have a value.
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond);

                // report fires today, but the job is behind schedule because the job gets started by the server not until now
                // therefore increment by whole days
                if (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddDays((double)job.Daily_Every_x_Day);

                // it may be that the report was scheduled for today, but not for today's weekday
                // therefor advance by 1 day until the weekday matches the report schedule
                int toBeAdded = GetDailyDayOffset(datetimeNext.DayOfWeek, job);
                // GetDailyDayOffset returns -1 when no weekday is selected, and then this block
                // leaves result as it was. Example: Daily_Time 06:00, every 1 day, start and now a
                // Friday 09:00, Monday to Friday selected: 06:00 has passed, so the candidate is
                // Saturday 06:00; Saturday's offset to Monday is 2, giving Monday 06:00.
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

                // Once today's time has passed, the search for the next selected weekday starts
                // tomorrow, so later weekdays of the same week still run.
                if (DateTime.Now > datetimeNext)
                    datetimeNext = datetimeNext.AddDays(1);

                // Offset from the candidate day to the next selected weekday; -1 means none is
                // selected and result stays unchanged.
                int toBeAdded = GetWeeklyDayOffset(datetimeNext.DayOfWeek, job);
                if (toBeAdded != -1)
                {
                    datetimeNext = datetimeNext.AddDays(toBeAdded);
                    // Example: Weekly_Every_x_Week 2 skips one week whenever the next run falls
                    // into a later week (weeks start on Monday).
                    DateTime weekStart = dtAusgehendVon.Date.AddDays(-(((int)dtAusgehendVon.DayOfWeek + 6) % 7));
                    if (datetimeNext >= weekStart.AddDays(7) && job.Weekly_Every_x_Week > 1)
                        datetimeNext = datetimeNext.AddDays((double)((job.Weekly_Every_x_Week - 1) * 7));
                    // Example: Monday and Thursday selected at 07:00, every 2 weeks, start and now
                    // a Friday 10:00: the candidate becomes Saturday, the offset to Monday is 2,
                    // that Monday lies in the next week, so 7 days are added and the run is the
                    // Monday after. Starting on a Tuesday instead gives Thursday of the same week
                    // with no skip.
                    result = datetimeNext;
                }

            }

            //Monthly
            if (job.Monthly_IsMonthly == true)
            {
                // Monthly starts from the start date at Monthly_Time; with a fixed day of month
                // set, the day is replaced by that day clamped to the start month's length and
                // seconds are dropped, so day 31 in a 30-day month gives the 30th.
                DateTime datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second, job.Monthly_Time.Value.Millisecond);
                try
                {
                    if (job.Monthly_Every_x_DayOfMonth != null) datetimeNext = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, Math.Min((int)job.Monthly_Every_x_DayOfMonth, DateTime.DaysInMonth(dtAusgehendVon.Year, dtAusgehendVon.Month)), job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, 0, 0);

                }
                catch (Exception)
                {
                    // A day that cannot form a date, such as 0 or a negative number, ends up here:
                    // the user sees a message box and the method returns null at once, skipping
                    // the time rewrite at the end.
                    MessageBox.Show(global::ResourceStrings.ResourceStrings.LookupString(59890));
                    return null;
                }

                DateTime jetzt = DateTime.Now;
                // toBeAdded stays -1 when no month is selected, which leaves result unchanged
                // after the loop.
                int toBeAdded = -1;
                // The second pass is the catch-up: a fixed or last day that has already passed
                // moves on to the next selected month.
                for (int pass = 0; pass < 2; pass++)
                {
                    toBeAdded = GetFirstMonthOffset(datetimeNext.Month, job);
                    if (toBeAdded != -1)
                    {
                        // AddMonths clamps the day to the target month; the lines below then set
                        // the wanted day again.
                        datetimeNext = datetimeNext.AddMonths(toBeAdded);

                    }

                    // The day is taken again in the target month, clamped to its length, so a
                    // day 31 falls on the 30th in April and on the 31st again in May.
                    int nDays = DateTime.DaysInMonth(datetimeNext.Year, datetimeNext.Month);
                    if (job.Monthly_IsLastDayOfMonth == true)
                        datetimeNext = new DateTime(datetimeNext.Year, datetimeNext.Month, nDays, datetimeNext.Hour, datetimeNext.Minute, 0, 0);
                    else if (job.Monthly_Every_x_DayOfMonth != null)
                        datetimeNext = new DateTime(datetimeNext.Year, datetimeNext.Month, Math.Min((int)job.Monthly_Every_x_DayOfMonth, nDays), datetimeNext.Hour, datetimeNext.Minute, 0, 0);

                    // The loop stops in the first pass when no month is selected, when neither a
                    // fixed day nor the last day is configured, or when the candidate is still
                    // ahead of the clock. Example: day 15 at 08:00, January and July selected,
                    // start and now on July 20: pass one gives July 15, already past, so the
                    // candidate moves to August 1; pass two finds January five months on and gives
                    // January 15.
                    if (toBeAdded == -1 || !((job.Monthly_Every_x_DayOfMonth != null || job.Monthly_IsLastDayOfMonth == true) && jetzt > datetimeNext))
                        break;
                    // Moving to the 1st of the following month makes the second pass search from
                    // the month after the one just missed.
                    datetimeNext = new DateTime(datetimeNext.Year, datetimeNext.Month, 1, datetimeNext.Hour, datetimeNext.Minute, 0, 0).AddMonths(1);
                }

                if (toBeAdded != -1)
                {
                    result = datetimeNext;
                }
            }

            // Only the time of day of the three schedule times is kept, moved onto one fixed date
            // with milliseconds dropped; SetJobNext stores this change together with the next run.
            job.Daily_Time = new DateTime(2016, 1, 1, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second);
            job.Monthly_Time = new DateTime(2016, 1, 1, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second);
            job.Weekly_Time = new DateTime(2016, 1, 1, job.Weekly_Time.Value.Hour, job.Weekly_Time.Value.Minute, job.Weekly_Time.Value.Second);

            return result;
        }

        /// <summary>
        /// Lists active jobs whose stored next run lies before dt, earliest first. Jobs with no
        /// next run stored, or with Active null or false, are not listed. JobScheduleID repeats the
        /// job ID.
        /// </summary>
        public List<JobScheduleViewModel> GetPendingJobs(DateTime dt)
        {
            // The user name is read once into a local so the query sees it as a plain value;
            // Entity Framework cannot translate Environment.UserName itself into SQL.
            var username = Environment.UserName;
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
                    SourceFile = x.SourceFile,
                    Username = username
                }).ToList();
        }
        #endregion

        /// <summary>
        /// Shows a job's report in a viewer with the same logon and parameter rewriting as
        /// ExportJob. ReuseParameterValuesOnRefresh keeps the set values when the viewer refreshes.
        /// Any exception, a missing parameter included, is shown in a message box and not passed
        /// on.
        /// </summary>
        public void ShowReportOverwriteAll(CrystalReportViewer crv, int ID)
        {
            var job = businessLayer.GetJobByID(ID);

            ReportDocument rptDoc = new ReportDocument();
            try
            {
                rptDoc.Load(job.SourceFile);

                AnmeldeinformationenÜberschreiben(job, rptDoc);
                ParameterÜberschreiben(job, rptDoc);

                // The document becomes the viewer's source and is not disposed here, since the
                // viewer keeps using it.
                crv.ReportSource = rptDoc;
                crv.ReuseParameterValuesOnRefresh = true;

                // Only the first parameter field gets its current values copied into its defaults;
                // the count check avoids indexing an empty list.
                if (crv.ParameterFieldInfo.Count > 0)
                {
                    crv.ParameterFieldInfo[0].DefaultValues = crv.ParameterFieldInfo[0].CurrentValues;
                }
                crv.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    


        /// <summary>
        /// export a job to the job destinations and send mails
        /// </summary>
        /// <param name="jobID"></param>
        public void ExportJob(int jobID)
        {
            // jobid means the ID of ReportOrganizer.Model.Models.Job (= Druckauftrag)

            //Read parameter Detail

            Job jobItem = this.businessLayer.GetJobByID(jobID);

            // find and setup parameters
            // Parameter 1
            ReportOrganizer.Model.Models.JobParameter objP1 =
                jobItem
                    .JobParameter
                    .OrderBy(x => x.ID)
                    .Skip(0)
                    .Take(1)
                    .FirstOrDefault();

            // Parameter 2
            ReportOrganizer.Model.Models.JobParameter objP2 =
                jobItem
                    .JobParameter
                    .OrderBy(x => x.ID)
                    .Skip(1)
                    .Take(1)
                    .FirstOrDefault();

            // Parameter 3
            ReportOrganizer.Model.Models.JobParameter objP3 =
                jobItem
                    .JobParameter
                    .OrderBy(x => x.ID)
                    .Skip(2)
                    .Take(1)
                    .FirstOrDefault();

            // Parameter 4
            ReportOrganizer.Model.Models.JobParameter objP4 =
                jobItem
                    .JobParameter
                    .OrderBy(x => x.ID)
                    .Skip(3)
                    .Take(1)
                    .FirstOrDefault();

            // Parameter 5
            ReportOrganizer.Model.Models.JobParameter objP5 =
                jobItem
                    .JobParameter
                    .OrderBy(x => x.ID)
                    .Skip(4)
                    .Take(1)
                    .FirstOrDefault();

            // Exports one job to all of its destinations. Exceptions from loading, the disk
            // exports, printing and mail address parsing leave the method before DatumLastExport
            // is stamped, while parameter errors and mail send errors are only logged. The five
            // texts read here are the raw Value of the first five parameters by ID, used for every
            // log row, the optional file name suffix and the optional subject suffix.
            string sP1 = objP1?.Value; // Parameter value 1
            string sP2 = objP2?.Value; // Parameter value 2
            string sP3 = objP3?.Value; // Parameter value 3
            string sP4 = objP4?.Value; // Parameter value 4
            string sP5 = objP5?.Value; // Parameter value 5

            // Replace parameter with dynamic parameter (if used dynamic parameter)
            //if we have a dynamic parameter we will create a new string: Name of the dynamic parameter + "_" + value of dynamic paramter
            // this new string replaces the parameter value
            if (objP1 != null)
                if (objP1.DynamicParameter != null)
                    if (objP1.DynamicParameterValue != null)
                        sP1 = objP1.DynamicParameter + "_" + objP1.DynamicParameterValue;

            // Example of the dynamic form: Today with offset -1 gives Today_-1, which can stand in
            // a file name where the grid's colon form could not.
            if (objP2 != null)
                if (objP2.DynamicParameter != null)
                    if (objP2.DynamicParameterValue != null)
                        sP2 = objP2.DynamicParameter + "_" + objP2.DynamicParameterValue;

            if (objP3 != null)
                if (objP3.DynamicParameter != null)
                    if (objP3.DynamicParameterValue != null)
                        sP3 = objP3.DynamicParameter + "_" + objP3.DynamicParameterValue;

            if (objP4 != null)
                if (objP4.DynamicParameter != null)
                    if (objP4.DynamicParameterValue != null)
                        sP4 = objP4.DynamicParameter + "_" + objP4.DynamicParameterValue;

            if (objP5 != null)
                if (objP5.DynamicParameter != null)
                    if(objP5.DynamicParameterValue!=null)
                        sP5 = objP5.DynamicParameter + "_" + objP5.DynamicParameterValue;

            //Create a report document
            using (ReportDocument crReport = new ReportDocument())
            {
                // A report that cannot be loaded is logged as Failed and rethrown, so no
                // destination is served and, in the delivery chain, the job keeps its old next-run
                // time.
                try
                {
                    // Load report from the path of the report file from the database
                    crReport.Load(jobItem.SourceFile);
                }
                catch (Exception ex)
                {
                    //Write error message to job list
                    WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Loading report: " + ex.Message);
                    // Throw exception
                    throw ex;
                }
                // Overwrite login information of report with the database
                this.AnmeldeinformationenÜberschreiben(jobItem, crReport);

                // Refresh report please don't delete
                crReport.Refresh();
                // A failing parameter, such as one missing from the report, is logged and the
                // export still runs; parameters set before the failure keep their values, later
                // ones are not set.
                try
                {
                    // Overwrite report parameter with the database
                    this.ParameterÜberschreiben(jobItem, crReport);
                }
                catch (Exception ex)
                {
                    //The report has no parameter
                    //no problem
                    //Write log that the report has no parameter
                    WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Loading report: " + ex.Message);
                }

                //pdf
                //excel
                //excel workbook
                //excel data only
                //word
                //xml
                //csv
                //text
                //html3.2
                //rpt
                // RTF
                //Tab-Separated Text
                foreach (JobDestination jobt in jobItem.JobDestination)
                {
                    // The backslash makes the destination folder a prefix for the export methods'
                    // plain concatenation; with an empty szPath the disk exports are skipped, but
                    // printing and mail still run for the destination.
                    string path = jobt.szPath + @"\";
                    // The destination's file name text goes through DynamicText.GetText, spaces
                    // become underscores and any extension is dropped. Example: if GetText yields
                    // Sales Report.rpt, the base name is Sales_Report. Every format of this
                    // destination shares this base name.
                    string sReportNameNew = Path.GetFileNameWithoutExtension(((DynamicText.DynamicText.GetText(jobt.szFileName))).Replace(" ", "_")); //Dateiname der Datei, die exportiert wird (hier ist sie noch der Name der Report-Datei)

                    //Hier wird ein Parameter an den Dateinamen angehängt
                    if (jobt.AddParameterAfterFilename == true && sP1 != null && sP1 != "")
                    {
                        // The ".txt" ending is only there for the check below and is removed again
                        // when the name is taken.
                        string filename = sReportNameNew + "_" + sP1 + ".txt"; //txt must be added because without txt does not work
                        // FileInfo's constructor throws for names it cannot represent, such as
                        // overlong paths or unsupported characters; the three caught exception
                        // types leave file null, which is logged as an invalid name, and the
                        // export goes on under the name without the suffix.
                        FileInfo file = null;
                        try
                         {
                            file = new System.IO.FileInfo(filename);
                         }
                        catch (System.ArgumentException) { }
                        catch (System.IO.PathTooLongException) { }
                        catch (System.NotSupportedException) { }
                        if (file == null)
                        {
                            //invalid filename
                            WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Invalid filename ");
                        } else
                         {
                            // A name that FileInfo accepts is still checked with IsValidFilename;
                            // a rejected name is logged and the suffix is dropped.
                            if (IsValidFilename(filename))
                            {
                                // The temporary .txt is what GetFileNameWithoutExtension removes,
                                // so a parameter containing a dot keeps it: Sales with sP1 v1.2
                                // gives Sales_v1.2, where without the .txt the .2 would be taken
                                // as an extension.
                                sReportNameNew = Path.GetFileNameWithoutExtension(filename);
                            }
                            else
                            {
                                WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Invalid filename ");
                            }    
                        }
                        file = null;
                    }

                    //Hier wird ein Datum an den Dateinamen angehängt
                    if (jobt.AddCurrentDateAfterFileName == true)
                    {
                        string filename = "";
                        // The suffix is an underscore plus the current time in the culture's
                        // default format, with colons and slashes turned into hyphens: a form like
                        // dd/MM/yyyy HH:mm:ss becomes dd-MM-yyyy HH-mm-ss. Other separators of the
                        // culture, such as dots or spaces, stay in the name.
                        filename += "_" + DateTime.Now.ToString().Replace(':', '-').Replace('/', '-');
                        FileInfo file = null;
                        try
                        {
                            file = new System.IO.FileInfo(filename);
                        }
                        catch (System.ArgumentException) { }
                        catch (System.IO.PathTooLongException) { }
                        catch (System.NotSupportedException) { }
                        // When FileInfo rejects the suffix it is left out without a log row,
                        // unlike the parameter suffix; the date suffix is not passed through
                        // IsValidFilename.
                        if (file != null)
                        {
                                sReportNameNew += filename;
                        }
                        file = null;
                    }

                    // Add job id to filename
                    if (jobt.AddJobIdAfterFilename == true)
                    {
                        //append job id to filename
                        sReportNameNew += "_" + "#" + jobItem.ID;
                    }

                    // Path to the exported file
                    string sPDF = "";
                    // Each path stays empty unless its format is exported for this destination;
                    // the mail step attaches only non-empty paths whose file exists. They are
                    // declared per destination, so files from one destination never go into
                    // another destination's mail.
                    string sEXCEL = "";
                    string sEXCELDataonly = "";
                    string sEXCELWorkbook = "";
                    string sWORD = "";
                    string sXML = "";
                    string sCSV = "";
                    string sText = "";
                    string sRTF = "";
                    string sTabSeparatedText = "";
                    string sHTML = "";
                    // The disk exports below all run on the same loaded report in a fixed order,
                    // each rewriting the export settings, and each needs a non-empty szPath;
                    // printing needs only a printer name, so a print-only destination can leave
                    // the path empty.
                    string sRPT = "";

                    //Export the report
                    //the path must not be empty
                    //the path must not contain a file name like filename.pdf (proofed by the 'try' command)
                    if (jobt.szPath != null && jobt.szPath != "")
                        //Export the pdf file
                        if (jobt.FormatPdf == true)
                            sPDF = ExportPdf(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    //Export the excel file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatExcel == true)
                            sEXCEL = ExportExcel(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the excel workbook file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatExcelWorkbook == true)
                            sEXCELWorkbook = ExportExcelWorkbook(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the excel table file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatExcelDataOnly == true)
                            sEXCELDataonly = ExportExcelDataOnly(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the Word file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatWord == true)
                            sWORD = ExportWord(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the XML file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatXml == true)
                            sXML = ExportXml(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the CSV file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatCsv == true)
                            sCSV = ExportCsv(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the txt file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatText == true)
                            sText = ExportText(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the HTML file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatHtml == true)
                            sHTML = ExportHtml(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the Crystal Report file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatRpt == true)
                            sRPT = ExportReportToDisk(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the RTF file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatRtf == true)
                            sRTF = ExportRichText(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the Tab Separated Text
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatTabSeparatedText == true)
                            sTabSeparatedText = ExportTabSeparatedText(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Print the report
                    if (jobt.PrinterName != null && jobt.PrinterName != "")
                        PrintReport(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);
                    

                    // Mail uses the job's sender, recipients, subject and body with this
                    // destination's files, so a job with two mail destinations sends two separate
                    // mails to the same recipients. The SMTP settings come from the first settings
                    // row, and a missing row or one without a server name is logged as invalid
                    // settings.
                    if (jobt.SendMail == true)
                    {
                        //Send an email
                        ReportOrganizer.Model.Models.Setting SMTPSetting = this.businessLayer.GetAllSettingQueryable(null).FirstOrDefault();

                        // sender info and smtp username and password must exist in the db
                        if (SMTPSetting != null && SMTPSetting.SmtpServerName != null)
                        {
                            using (SmtpClient client = new SmtpClient())
                            {
                                client.Host = SMTPSetting.SmtpServerName; //Overwrite the host
                                // Credentials are always set from the settings row, even when its
                                // user name is empty; SSL follows the row's flag, and a null or 0
                                // port falls back to 25.
                                client.Credentials = new NetworkCredential(SMTPSetting.SmtpUsername, SMTPSetting.SmtpPassword); //Overwrite username and password

                                client.EnableSsl = SMTPSetting.SmtpEnableSSL;

                                //Set port (default port for smtp is 25)
                                client.Port = ((SMTPSetting.SmtpPort == null || SMTPSetting.SmtpPort == 0) ? 25 : SMTPSetting.SmtpPort.Value);

                                //this is the array of delimiters for the receiver fields
                                char[] delimiters = new char[] { ',', ';', ':' };

                                using (MailMessage mail = new MailMessage())
                                {
                                    // Whether the body is sent as HTML comes from the settings
                                    // row, not from the job.
                                    mail.IsBodyHtml = SMTPSetting.IsBodyHtml;

                                    // From
                                    if (jobItem.MailFrom != null)
                                    {
                                        // Without MailFrom no sender is set on the message here.
                                        mail.From = new MailAddress(jobItem.MailFrom);
                                    }

                                    // To
                                    if (jobItem.MailTo != null)
                                    {
                                        //To email addresses are seperated by delimiters - they will be split here and get added 1 by 1
                                        foreach (string to in jobItem.MailTo.Split(delimiters))
                                        {
                                            // Recipient lists are split on comma, semicolon and
                                            // colon and trimmed; empty parts are dropped, so a;
                                            // b,,c yields a, b and c. A part that is not a valid
                                            // address throws here, outside the send try, and ends
                                            // the job run.
                                            if (to.Trim() != "")
                                            {
                                                mail.To.Add(to.Trim());
                                            }
                                        }
                                    }

                                    // CC
                                    if (jobItem.MailCc != null)
                                    {
                                        // CC and BCC are split and filtered the same way as To.
                                        foreach (string to in jobItem.MailCc.Split(delimiters))
                                        {
                                            if (to.Trim() != "")
                                            {
                                                mail.CC.Add(to.Trim());
                                            }
                                        }
                                    }

                                    // BCC
                                    if (jobItem.MailBcc != null)
                                    {
                                        foreach (string to in jobItem.MailBcc.Split(delimiters))
                                        {
                                            if (to.Trim() != "")
                                            {
                                                mail.Bcc.Add(to.Trim());
                                            }
                                        }
                                    }

                                    // Setting Subject
                                    if (jobItem.MailSubject != null)
                                        mail.Subject = jobItem.MailSubject;

                                    // The subject suffix uses sP1 with an underscore, as the file
                                    // name suffix does; an empty or null sP1 adds nothing.
                                    if (jobt.AddParameterAfterMailSubject == true && !string.IsNullOrEmpty(sP1))
                                        mail.Subject += "_" + sP1;
                                    

                                    // Seting Body
                                    if (jobItem.MailTextHml != null)
                                        mail.Body = jobItem.MailTextHml;
                                    // Subject and body pass through DynamicText.GetText after the
                                    // suffix is added, so the suffix is part of the text GetText
                                    // processes.
                                    mail.Subject = DynamicText.DynamicText.GetText(mail.Subject);
                                    mail.Body = DynamicText.DynamicText.GetText(mail.Body);

                                    // Add the PDF as attachment
                                    if (sPDF != "" && File.Exists(sPDF))
                                    {
                                        // Attachments follow a fixed order by format, independent
                                        // of the export order above.
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sPDF));
                                    }

                                    // Add the EXCEL as attachment
                                    if (sEXCEL != "" && File.Exists(sEXCEL))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sEXCEL));
                                    }

                                    // Add the EXCEL Dataonly as attachment
                                    if (sEXCELDataonly != "" && File.Exists(sEXCELDataonly))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sEXCELDataonly));
                                    }

                                    // Add the EXCEL WORKBOOK as attachment
                                    if (sEXCELWorkbook != "" && File.Exists(sEXCELWorkbook))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sEXCELWorkbook));
                                    }

                                    // Add the WORD as attachment
                                    if (sWORD != "" && File.Exists(sWORD))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sWORD));
                                    }

                                    // Add the XML as attachment
                                    if (sXML != "" && File.Exists(sXML))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sXML));
                                    }

                                    // Add the Text as attachment
                                    if (sText != "" && File.Exists(sText))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sText));
                                    }

                                    // Add the CSV as attachment
                                    if (sCSV != "" && File.Exists(sCSV))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sCSV));
                                    }

                                    // Add the RTF as attachment
                                    if (sRTF != "" && File.Exists(sRTF))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sRTF));
                                    }

                                    // Add the Tab Separated Text as attachment
                                    if (sTabSeparatedText != "" && File.Exists(sTabSeparatedText))
                                    {
                                        mail.Attachments.Add(new System.Net.Mail.Attachment(sTabSeparatedText));
                                    }

                                    // Add the HTML and the Crystal Report file as attachments
                                    foreach (string sFile in new[] { sHTML, sRPT })
                                    {
                                        // HTML and the .rpt copy share one loop with the same
                                        // empty-and-exists check as the other formats.
                                        if (sFile != "" && File.Exists(sFile))
                                        {
                                            mail.Attachments.Add(new System.Net.Mail.Attachment(sFile));
                                        }
                                    }




                                    // Specific Settings for the Empty Report Notify
                                    bool hasRecords = false;
                                    // Empty-report handling only applies when the report has data
                                    // source connections; a report without any is always treated
                                    // as having data.
                                    if (crReport.DataSourceConnections.Count != 0)
                                    {
                                        try
                                        {
                                            // If reading HasRecords throws, hasRecords stays false
                                            // and the report is handled as empty.
                                            hasRecords = crReport.HasRecords;
                                        }
                                        catch (Exception) { }
                                        // Option 0 means no special handling; values other than 1,
                                        // 2 and 3 also fall through, and the mail is sent
                                        // normally.
                                        if (!hasRecords && jobItem.EmptyReportHandlingOption != 0)
                                        {
                                            // Option 1: the mail is still sent, without
                                            // attachments.
                                            if (jobItem.EmptyReportHandlingOption == 1)
                                            {
                                                mail.Attachments.Clear();

                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Attachments were removed");
                                            }
                                            else if (jobItem.EmptyReportHandlingOption == 2)
                                            {
                                                // Option 2: only logged here; the send condition
                                                // below skips the mail.
                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Don't send mail");
                                            }
                                            else if (jobItem.EmptyReportHandlingOption == 3)
                                            {
                                                // Option 3: attachments are removed, the notify
                                                // subject is appended to the subject and the notify
                                                // body is placed before the body.
                                                mail.Attachments.Clear();
                                                mail.Subject += jobItem.EmptyReportNotifySubject;
                                                mail.Body = jobItem.EmptyReportNotifyBody + mail.Body;

                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Mail sent with notification");
                                            }
                                        }
                                    }

                                    // Senden Sie Mail
                                    try
                                    {
                                        // The mail is skipped only for an empty report with
                                        // connections under option 2; the SUCCESS row below is
                                        // written in that case too, although nothing was sent.
                                        // Send failures are logged and not rethrown, so the next
                                        // destination still runs.
                                        if (crReport.DataSourceConnections.Count == 0 || hasRecords || jobItem.EmptyReportHandlingOption != 2)
                                        {
                                            //sending mail
                                            client.Send(mail);
                                        }

                                        //Write log for the mail send progress
                                        WriteDetailedLog("SUCCESS", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Sending mail success");
                                    }
                                    catch (Exception ex)
                                    {
                                        //Write log with the error of the email service if something went wrong
                                        WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Sending mail failed: " + ex.Message);
                                    }

                                    mail.Dispose();
                                    client.Dispose();
                                }
                            }
                        }
                        else
                        {
                            //Write log that the smtp email settings are incorrect. No email could be sent
                            WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Sending mail failed: SMTP Email settings not valid");
                        }
                    }
                }

                // A job without destinations is logged as Failed but is still stamped and saved
                // below.
                if (jobItem.JobDestination.Count() == 0)
                {
                    //no destination is selected
                    WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "No Destination exists");
                }

                // The job is stamped with the time here. SetJobDelivered then overwrites it with the
                // time passed in.
                jobItem.DatumLastExport = DateTime.Now;
                this.businessLayer._SaveChanges();
            }
        }

        /// <summary>
        /// set the delivery status of the job
        /// </summary>
        /// <param name="jobID"></param>
        /// <param name="dtAusgehendVon">exported from</param>
        public void SetJobDelivered(int jobID, DateTime dtAusgehendVon)
        {
            // Reads the job again through businessLayer, sets DatumLastExport to the given time
            // and saves.
            Job jobItem = this.businessLayer.GetJobByID(jobID);

            jobItem.DatumLastExport = dtAusgehendVon;

            this.businessLayer._SaveChanges();
        }

        /// <summary>
        /// calculate the next delivery time
        /// </summary>
        /// <param name="jobID"></param>
        /// <param name="dtAusgehendVon">exported from</param>
        public void SetJobNext(int jobID, DateTime dtAusgehendVon)
        {
            Job jobItem = this.businessLayer.GetJobByID(jobID);

            // A null result, for example a single-day job whose day has passed, clears the stored
            // next run, so GetPendingJobs no longer returns the job. The save also stores the
            // schedule-time rewrite that CalculateNextDelivery made on the job.
            jobItem.DatumNextExportAfter = this.CalculateNextDelivery(jobItem, dtAusgehendVon);

            this.businessLayer._SaveChanges();
        }
        /// <summary>
        /// export a job to the job destinations and send mails and store delivery status and calculate next delivery time
        /// </summary>
        /// <param name="jobID"></param>
        public void Delivery_ExportJob_SetJobDelivered_SetJobNext(int jobID)
        {
            // If ExportJob throws, the two steps below do not run, so the job's next run stays in
            // the past and GetPendingJobs keeps returning it.
            this.ExportJob(jobID);
            this.SetJobDelivered(jobID, DateTime.Now);
            // The next run is computed from the moment delivery finished, not from the time the
            // job was due; each of the two calls reads the clock separately.
            this.SetJobNext(jobID, DateTime.Now);
        }

        /// <summary>
        /// The scheduler's entry point for a due job: runs the same delivery chain as a manual
        /// export; the count, trigger name and user only describe the call.
        /// </summary>
        public void TRIGGERJob(int jobID, int count, string trigger, string username)
        {
            // Any exception from the delivery chain reaches the caller unchanged.
            Delivery_ExportJob_SetJobDelivered_SetJobNext(jobID);
        }
        /// <summary>
        /// constructor
        /// </summary>
        public ReportOrganizerManager()
        {
            // The AppState settings connection string is read once here; every method that uses
            // businessLayer works through this instance until one of the view-model builders
            // replaces it.
            this.businessLayer = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
        }

    

        /// <summary>
        /// Gets the number of days from the given weekday to the next weekday selected in the job's weekly schedule.
        /// </summary>
        /// <param name="dayOfWeek">The weekday to start from.</param>
        /// <param name="job">The job.</param>
        /// <returns>The offset in days, or -1 if no weekday is selected.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetWeeklyDayOffset(DayOfWeek dayOfWeek, ReportOrganizer.Model.Models.Job job)
        {
            // Walks forward from the given weekday, wrapping after Sunday, and returns the
            // distance to the first weekday selected in the weekly schedule, 0 when the day itself
            // is selected. Example: Wednesday with only Monday selected checks Wednesday through
            // Sunday, then Monday, and returns 5. Null flags count as not selected.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    if (job.Weekly_Weekday_Monday == true)
                    {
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
                    if (job.Weekly_Weekday_Sunday == true)
                    {
                        return 6;
                    }
                    break;
                // From Tuesday the scan wraps after Sunday, so Monday is checked last and gives 6.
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
                    if (job.Weekly_Weekday_Monday == true)
                    {
                        return 6;
                    }
                    break;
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
                // The scan from Sunday runs Monday to Saturday next, so Saturday is the last
                // candidate at 6.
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
                    break;
            }
            // Reached only when no weekday flag is true; CalculateNextDelivery then leaves its
            // weekly result unset.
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
            // Same scan as GetWeeklyDayOffset, over the Daily_Weekday flags instead. Example:
            // Saturday with Monday to Friday selected returns 2, moving a daily run from Saturday
            // to Monday.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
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
                // Sunday with Monday to Friday selected returns 1.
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
            // -1 tells CalculateNextDelivery that no weekday is selected, so its daily block sets
            // no result.
            return -1;
        }
    
    }

    #endregion
}
