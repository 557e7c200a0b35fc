using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Security.Principal;
using ReportOrganizer.Model.Models;
using ReportOrganizer.BLL;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinEditors;
using StringCipher;

namespace ReportOrganizer.WinFrm
{
    public partial class ReportOrganizerManager : IDisposable
    {
        private BusinessLayer businessLayer;
        private StringCipher.StringCipher cipher;


        /// <summary>
        /// The file name is the folder and root name joined directly, so the folder must already
        /// end with a path separator. Success and failure are both logged, and the exception is
        /// then passed on to the caller.
        /// </summary>
        string ExportReportToDisk(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string inReportOrgId, string auftrag, string anmerkung, string sqlOrderBy, string empfängerJobDestinationID)
        {
            var datName = "";
            datName = ausgabeVerzeichnis + rootName + ".xls";

            var diskFileDestinationOption = new DiskFileDestinationOptions();
            diskFileDestinationOption.DiskFileName = datName;

            reportDocument.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            reportDocument.ExportOptions.ExportFormatType = ExportFormatType.CrystalReport;
            reportDocument.ExportOptions.DestinationOptions = diskFileDestinationOption;
            // Clears format options left over from an earlier export on the same document.
            reportDocument.ExportOptions.FormatOptions = null;

            try
            {
                reportDocument.Export();
                WriteDetailedLog("Excel-XLS angelegt", jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog("Excel-XLS angelegt", jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
            return datName;
        }


        /// <summary>
        /// Writes to a path ending in ".xlsx" using the format set below. The file name and the
        /// logging follow the same rules as ExportReportToDisk.
        /// </summary>
        string ExportReportToExcel(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string inReportOrgId, string auftrag, string anmerkung, string sqlOrderBy, string empfängerJobDestinationID)
        {
            var datName = "";
            datName = ausgabeVerzeichnis + rootName + ".xlsx";

            var diskFileDestinationOption = new DiskFileDestinationOptions();
            diskFileDestinationOption.DiskFileName = datName;

            reportDocument.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            reportDocument.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            reportDocument.ExportOptions.DestinationOptions = diskFileDestinationOption;

            try
            {
                reportDocument.Export();
                WriteDetailedLog("Excel-XLSX angelegt", jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog("Excel-XLSX angelegt", jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(58996), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
            return datName;
        }


        /// <summary>
        /// Prints on the job's printer and logs the printer name. Failures are logged and then
        /// passed on to the caller.
        /// </summary>
        void PrintReport(ReportDocument reportDocument, JobDestination jobDestination, string ausgabeVerzeichnis, string rootName, string inReportOrgId, string auftrag, string anmerkung, string sqlOrderBy, string empfängerJobDestinationID)
        {
            // PageMargins returns a value, so the changes below take effect only through
            // ApplyPageMargins.
            var pMargins = reportDocument.PrintOptions.PageMargins;

            pMargins.bottomMargin = 350;
            pMargins.leftMargin = 350;
            pMargins.rightMargin = 350;
            pMargins.topMargin = 350;

            reportDocument.PrintOptions.ApplyPageMargins(pMargins);

            try
            {
                reportDocument.PrintOptions.PrinterName = jobDestination.PrinterName;

                // Prints one copy, not collated. Start and end page 0 print all pages.
                reportDocument.PrintToPrinter(1, false, 0, 0);
                WriteDetailedLog("Papierausdruck", jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(59646), "Drucker: " + jobDestination.PrinterName, ResourceStrings.ResourceStrings.LookupString(49340));
            }
            catch (Exception ex)
            {
                WriteDetailedLog(ResourceStrings.ResourceStrings.LookupString(59694), jobDestination.Job.Name, jobDestination.JobID, inReportOrgId, auftrag, anmerkung, sqlOrderBy, empfängerJobDestinationID, ResourceStrings.ResourceStrings.LookupString(58986), ResourceStrings.ResourceStrings.LookupString(59646), "", ResourceStrings.ResourceStrings.LookupString(59022) + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the login data of the report and all its subreports with the job's stored
        /// connections. This must run before export or printing, so the report reads from the job's
        /// databases.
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

            // Each report connection takes the next entry of job.JobConnection, in order: first
            // the main report's connections, then each subreport's. The job must hold at least as
            // many connections as the reports use in total, in exactly this order. Otherwise the
            // index at the next line runs past the end and throws.
            for (int o = 0, loopTo = l_report.Count - 1; o <= loopTo; o++)
            {
                for (int i = 0, loopTo1 = l_report[o].DataSourceConnections.Count - 1; i <= loopTo1; i++)
                {
                    var jobConnection = job.JobConnection[iJobConnection];

                    var p1 = jobConnection.ServerName;
                    var p2 = jobConnection.DatabaseName;
                    var p3 = jobConnection.UserID;
                    // A null or empty stored password is passed as an empty string. Any other
                    // value is stored encrypted and is turned back into the password using the
                    // license connection-string setting.
                    var p4 = jobConnection.Password == null || jobConnection.Password == "" ? "" : cipher.RemoveFlower(jobConnection.Password, AppState.ApplicationContext.Instance.GetSettings().LicenseConnectionStringPw);
                    var p5 = jobConnection.IntegratedSecurity;

                    // Integrated security is used only when the flag is set and true. Null or
                    // false falls through to SQL login with user ID and password.
                    if (p5.GetValueOrDefault() == true & p5.HasValue)
                    {
                        l_report[o].DataSourceConnections[i].SetConnection(p1, p2, true);
                    }
                    else
                    {
                        l_report[o].DataSourceConnections[i].IntegratedSecurity = false;
                        l_report[o].DataSourceConnections[i].SetConnection(p1, p2, p3, p4);
                        l_report[o].DataSourceConnections[i].SetConnection(p1, p2, p3, p4);
                    }

                    iJobConnection = iJobConnection + 1;
                }

            }

        }

        /// <summary>
        /// Writes every job parameter into the report. Type names are compared exactly, so a type
        /// with different spelling or case is ignored. A fixed value that is null is skipped and
        /// keeps the value the report already has. Range parameters are set only when both start
        /// and end are present.
        /// </summary>
        public void ParameterÜberschreiben(Job job, ReportDocument document)
        {
            foreach (var jobParameter in job.JobParameter)
            {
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

                // The clock is read once per parameter, so parameters handled across midnight can
                // fall on different days.
                var jetzt = DateTime.Now;
                // A dynamic date is set after the fixed value of the same parameter, so it
                // replaces that value.
                if (jobParameter.Type == "Date" || jobParameter.Type == "DateTime")
                {
                    if (jobParameter.DynamicParameter != null)
                    {
                        // A missing offset counts as 0, meaning the current day, week or month.
                        var iWert = !jobParameter.DynamicParameterValue.HasValue ? 0 : jobParameter.DynamicParameterValue.Value;

                        switch (jobParameter.DynamicParameter)
                        {
                            case "Today":
                                {
                                    DateTime dt;
                                    // The time part is dropped, so the value is midnight. Example:
                                    // offset -1 on 15 March gives 14 March 00:00.
                                    var tg = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    dt = tg.AddDays(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Month":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    // Keeps the day of the month. AddMonths clamps to the last
                                    // valid day, so 31 January with offset 1 gives 28 or 29
                                    // February.
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "FirstDayOfCurrentMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    // The offset is in days and is applied before snapping to day
                                    // 1. Example: 3 March with offset -5 gives 26 February, then 1
                                    // February.
                                    dt = mo.AddDays(iWert);
                                    dt = new DateTime(dt.Year, dt.Month, 1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "LastDayOfCurrentMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    // The offset is in days. The date then moves to day 1, plus
                                    // one month, minus one day. Example: 3 March with offset 0
                                    // gives 1 March, then 1 April, then 31 March.
                                    dt = mo.AddDays(iWert);
                                    dt = new DateTime(dt.Year, dt.Month, 1);
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "FirstDayOfSpecifiedMonth":
                                {
                                    DateTime dt;
                                    // Starts from day 1, so month lengths never clamp. The offset
                                    // is in months. Example: offset -1 in March gives 1 February.
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "LastDayOfSpecifiedMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);
                                    // One month after the first of the target month, minus one
                                    // day. Example: offset 1 in January gives 1 February, then 1
                                    // March, then the last day of February.
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "Sunday":
                                {
                                    DateTime dt;
                                    var wo = new DateTime(jetzt.Year, jetzt.Month, jetzt.Day);
                                    // The offset is in whole weeks. The loop then moves forward to
                                    // the named weekday, and keeps the date if it already falls on
                                    // that day. Example: Wednesday with offset 0 gives the
                                    // following Sunday, 4 days later. The same shifting applies to
                                    // every weekday case below.
                                    dt = wo.AddDays(iWert * 7);
                                    while (dt.DayOfWeek != DayOfWeek.Sunday)
                                        dt = dt.AddDays(1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);

                                    break;
                                }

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

                            case "FirstDayOfNextMonth":
                                {
                                    DateTime dt;
                                    // This is the same calculation as FirstDayOfSpecifiedMonth.
                                    // "Next" comes only from the offset, so offset 0 gives the
                                    // first of the current month.
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    dt = mo.AddMonths(iWert);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            case "LastDayOfNextMonth":
                                {
                                    DateTime dt;
                                    var mo = new DateTime(jetzt.Year, jetzt.Month, 1);
                                    // Offset 0 gives the last day of the current month. Offset 1
                                    // is needed for the last day of next month.
                                    dt = mo.AddMonths(iWert);
                                    dt = dt.AddMonths(1).AddDays(-1);

                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, dt);
                                    break;
                                }

                            // An unknown keyword does not throw. The parameter gets a fixed date
                            // instead.
                            default:
                                {
                                    var x = new DateTime(1981, 3, 27);
                                    Crystal_übergebeParameter(document, jobParameter.Name, jobParameter.ReportName, x);
                                    break;
                                }
                        }
                    }
                }

                // The multi-value collections are loaded explicitly from the database before their
                // Count is read. Without this load, the check below could see an empty collection.
                foreach (var jobParameter2 in job.JobParameter)
                {
                    this.businessLayer.db.Entry(jobParameter2).Collection(t => t.JobParameterMultipleValue).Load();
                }
                // A parameter with stored multiple values also gets those values, after any single
                // value set above.
                if (jobParameter.JobParameterMultipleValue.Count > 0)
                {
                    var parameter = jobParameter.JobParameterMultipleValue.Select(t => t.Value);
                    // The parameter is looked up by name only in the main report's data
                    // definition, so the subreport name plays no part here.
                    SetMultiValueParameter(document, jobParameter.Name, parameter.ToList());
                }
            }
        }

        /// <summary>
        /// Replaces all current values of the parameter with the given strings, each as a discrete
        /// value. An empty list leaves the parameter with no current values.
        /// </summary>
        private static void SetMultiValueParameter(ReportDocument rptDoc,
            string strParameterfeldName,
            List<string> vars)
        {
            rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues.Clear();

            foreach (var var in vars)
            {
                rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues.Add(new ParameterDiscreteValue { Value = var });
            }

            // The values only take effect in the report once they are applied back to the field.
            rptDoc.DataDefinition.ParameterFields[strParameterfeldName]
                .ApplyCurrentValues(rptDoc.DataDefinition.ParameterFields[strParameterfeldName].CurrentValues);
        }

        private static void Crystal_übergebeParameter(ReportDocument rptDoc,
            string strParameterfeldName,
            string reportName,
            object vars)
        {
            // The parameter is looked up by name within the given report or subreport, so a
            // missing parameter fails here with a clear message. The value itself is then set by
            // name only.
            var parameterField = rptDoc.ParameterFields[strParameterfeldName, reportName];

            if (parameterField == null)
                throw new ArgumentException("Im Report ist kein Parameter mit dem Namen " + strParameterfeldName + " vorhanden.", nameof(reportName));

            rptDoc.SetParameterValue(strParameterfeldName, vars);
        }

        /// <summary>
        /// Sets one range value with start and end as given. It throws ArgumentException when the
        /// report has no parameter of that name.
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

            rptDoc.SetParameterValue(strParameterfeldName, pv);
        }
    }
}
