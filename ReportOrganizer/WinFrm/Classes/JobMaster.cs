/*
 * Runs one stored job against a Crystal Reports document. The constructor loads the job record
 * through the business layer, and the public methods then load the report file, point every data
 * source of the report and its subreports at the job's connections, and fill parameters from
 * stored or date-relative values. The report then either goes to each destination's folder in the
 * chosen formats and to its printer, or is split into one PDF per first-column value. Every step
 * works on one shared ReportDocument, so the document has to be loaded before the connection,
 * parameter, bursting and export steps can touch it. Outcomes become log rows tagged with display
 * strings for the job's first five parameters, which stay null unless GetTop5Parameters runs
 * first. Load and parameter failures are logged and rethrown, while failures of single exports are
 * logged and swallowed.
 */
using System;
using StringCipher;
using ReportOrganizer.Model.Models;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer;
using CrystalDecisions.Shared;
using ReportOrganizer.BLL;
using AutoMapper;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ReportOrganizer.WinFrm.Classes
{
    /// <summary>
    /// Holds a job record, its report document and the bursting state for one job run. It declares
    /// no IDisposable, so callers must call Dispose explicitly to close the report.
    /// </summary>
    public class JobMaster
    {
        #region My Variables

        /// <summary>
        /// Decrypts stored connection passwords with the password from the license options before
        /// they are handed to the report.
        /// </summary>
        private StringCipher.StringCipher _StringCipherKey;

        /// <summary>
        /// Business layer opened on the license connection string. It supplies the job and receives
        /// every log row, and each row is saved at once.
        /// </summary>
        private BusinessLayer _BLL;
        /// <summary>
        /// Public and shared by every step. Connection, parameter, bursting and export methods all
        /// change this one report, so ExportOptions, print margins and the selection formula carry
        /// over from one call to the next.
        /// </summary>
        public ReportDocument document;

        /// <summary>
        /// The job loaded in the constructor. Its connections, parameters and destinations drive
        /// every later step.
        /// </summary>
        private Job _Job { get; set; }
        /// <summary>
        /// The first five parameters by ascending ID, or null where the job has fewer. Only
        /// GetTop5Parameters sets them.
        /// </summary>
        private JobParameter _Parameter1 { get; set; }
        private JobParameter _Parameter2 { get; set; }
        private JobParameter _Parameter3 { get; set; }
        private JobParameter _Parameter4 { get; set; }
        private JobParameter _Parameter5 { get; set; }

        /// <summary>
        /// Display strings for those parameters, passed as P1 to P5 of each log row. They are null
        /// until GetTop5Parameters runs, and stay null where the parameter is missing.
        /// </summary>
        private string _Parameter1Value { get; set; }
        private string _Parameter2Value { get; set; }
        private string _Parameter3Value { get; set; }
        private string _Parameter4Value { get; set; }
        private string _Parameter5Value { get; set; }

        #endregion 

        #region Properties

        /// <summary>
        /// Bursting state: the selection formula before bursting, the name of the first row column,
        /// and every row's value in that column. BurstingVorbereiten fills these and
        /// BurstingExportAll reads them.
        /// </summary>
        private string _Bursting_OriginalFilter { get; set; }
        private string _Bursting_Gh1ColumnName { get; set; }
        private List<Object> _Bursting_Gh1Values { get; set; }
        private string _Bursting_Filter { get; set; }

        /// <summary>
        /// The public accessors let a caller read or replace the bursting state between
        /// BurstingVorbereiten and BurstingExportAll.
        /// </summary>
        public string Bursting_OriginalFilter
        {
            get { return _Bursting_OriginalFilter; }
            set { _Bursting_OriginalFilter = value; }
        }

        public string Bursting_Gh1ColumnName
        {
            get { return _Bursting_Gh1ColumnName; }
            set { _Bursting_Gh1ColumnName = value; }
        }

        public List<Object> Bursting_Gh1Values
        {
            get { return _Bursting_Gh1Values; }
            set { _Bursting_Gh1Values = value; }
        }

        public string Bursting_Filter
        {
            get { return _Bursting_Filter; }
            set { _Bursting_Filter = value; }
        }

        #endregion

        #region My Methods

        /// <summary>
        /// Walks the main report first and then each subreport, and gives their data source
        /// connections, in that order, the job's connections by one running index. Job connection i
        /// goes to the i-th connection counted across all reports. For example, a main report with
        /// two connections and one subreport with one connection uses entries 0 and 1 for the main
        /// report and entry 2 for the subreport. The job must therefore hold at least that many
        /// connection entries, in matching order.
        /// </summary>
        private void UpdateReportConnectionProperties()
        {
            int DataSourceConnections = _Job.JobConnection.Count();
            // The main report goes in first, so its connections take the lowest indices.
            List<ReportDocument> Reports = new List<ReportDocument>();            
            Reports.Add(document);

            // Subreports are reached through the main document's Subreports collection, so the
            // document must already be loaded.
            foreach (ReportDocument _Subreport in document.Subreports)
            {
                Reports.Add(_Subreport);
            }

            int ix = 0;
            foreach (ReportDocument _ReportDocument in Reports)
            {
                foreach (IConnectionInfo _TableLogOnInfo in _ReportDocument.DataSourceConnections)
                {
                    string szServerName = _TableLogOnInfo.ServerName;
                    string szDatabaseName = _TableLogOnInfo.DatabaseName;
                    string szUserID = _TableLogOnInfo.UserID;
                    string szPassword = _TableLogOnInfo.Password;
                    bool IntegratedSecurity = _TableLogOnInfo.IntegratedSecurity;

                    // The running index ties this connection to the job connection at the same
                    // position. It is not matched by server or database name.
                    JobConnection _JobConnection = _Job.JobConnection[ix];

                    string szReportServerName = _JobConnection.ServerName;
                    string szReportDatabaseName = _JobConnection.DatabaseName;
                    string szReportUserID = _JobConnection.UserID;
                    // A null or empty stored password is passed on as an empty string without
                    // decryption. Any other value is decrypted with the license's
                    // connection-string password before use.
                    string szReportPassword = (_JobConnection.Password == null || _JobConnection.Password == "") ? "" : _StringCipherKey.Decrypt(_JobConnection.Password, AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseConnectionStringPw);

                    // With integrated security only server and database are set, so the stored
                    // user and password are not used.
                    if (_JobConnection.IntegratedSecurity == true)
                    {
                        _TableLogOnInfo.SetConnection(szReportServerName, szReportDatabaseName, true);
                    }
                    else
                    {
                        // For SQL logins integrated security is switched off first, and the second
                        // call then sets server, database, user and password.
                        _TableLogOnInfo.SetConnection(szReportServerName, szReportDatabaseName, false);
                        _TableLogOnInfo.SetConnection(szReportServerName, szReportDatabaseName, szReportUserID, szReportPassword);
                    }                    

                    // Not reset when the next report starts, so subreport connections continue the
                    // count after the main report's connections.
                    ix = ix + 1;
                }
            }
        }

        /// <summary>
        /// Sends each job parameter to the report according to its Type string, skipping a
        /// parameter whose value for that type is null. A Range needs both start and end, or it is
        /// skipped. Date and DateTime parameters with a DynamicParameter are then set again from a
        /// date computed at run time, and any parameter with multiple values gets its list applied
        /// last. The first parameter the report lacks throws out of the loop, so later parameters
        /// stay unset.
        /// </summary>
        private void SetReportParameterValues()
        {
            // Parameters are handled in the collection's own order, not sorted by ID as in
            // GetTop5Parameters.
            foreach (ReportOrganizer.Model.Models.JobParameter _JobParameter in _Job.JobParameter)
            {
                // Text needs a non-null string; an empty string is still sent.
                if (_JobParameter.Type == "Text" && _JobParameter.String != null)
                {
                    SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.String);
                }

                if (_JobParameter.Type == "Number")
                {
                    if (_JobParameter.Number.HasValue)
                    {
                        SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.Number.Value);
                    }
                }

                if (_JobParameter.Type == "DateTime")
                {
                    #region DateTime

                    // A Range kind sets start and end together. Any other kind, including null, is
                    // treated as a single value.
                    if (_JobParameter.DiscreteOrRangeKind == "Range")
                    {
                        if (_JobParameter.DateTimeRangeStart.HasValue)
                        {
                            if (_JobParameter.DateTimeRangeEnd.HasValue)
                            {
                                SetRangeParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.DateTimeRangeStart.Value, _JobParameter.DateTimeRangeEnd.Value);
                            }
                        }
                    }
                    else
                    {
                        if (_JobParameter.DateTime.HasValue)
                        {
                            SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.DateTime.Value);
                        }
                    }

                    #endregion
                }

                // Bool, Time and Currency each take their single nullable value and skip the
                // parameter when it is null.
                if (_JobParameter.Type == "Bool")
                {
                    #region Bool

                    if (_JobParameter.Bool.HasValue)
                    {
                        SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.Bool.Value);
                    }

                    #endregion
                }

                // Date follows the same range-or-single rule as DateTime, but reads the date
                // fields.
                if (_JobParameter.Type == "Date")
                {
                    #region Date

                    if (_JobParameter.DiscreteOrRangeKind == "Range")
                    {
                        if (_JobParameter.DateRangeStart.HasValue)
                        {
                            if (_JobParameter.DateRangeEnd.HasValue)
                            {
                                SetRangeParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.DateRangeStart.Value, _JobParameter.DateRangeEnd.Value);
                            }
                        }
                    }
                    else
                    {
                        if (_JobParameter.Date.HasValue)
                        {
                            SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.Date.Value);
                        }
                    }

                    #endregion
                }

                if (_JobParameter.Type == "Time")
                {
                    #region Time

                    if (_JobParameter.Time.HasValue)
                    {
                        SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.Time.Value);
                    }

                    #endregion
                }

                if (_JobParameter.Type == "Currency")
                {
                    #region Currency

                    if (_JobParameter.Currency.HasValue)
                    {
                        SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _JobParameter.Currency.Value);
                    }

                    #endregion
                }

                // The clock is read once per parameter, so a run that crosses midnight can give
                // two parameters different base days.
                DateTime _Now = DateTime.Now;
                // The default case below sets a fixed date, so every dynamic parameter receives
                // some date.
                DateTime _DefaultDateTime = new DateTime();

                if (_JobParameter.Type == "Date" || _JobParameter.Type == "DateTime")
                {
                    #region Date

                    // v is the offset for the chosen rule and counts as 0 when no offset is
                    // stored. Every case builds its date from year, month and day only, so each
                    // result falls at midnight.
                    if (_JobParameter.DynamicParameter != null)
                    {
                        int v = _JobParameter.DynamicParameterValue.HasValue ? _JobParameter.DynamicParameterValue.Value : 0;

                        switch (_JobParameter.DynamicParameter)
                        {
                            // Midnight today plus v days. Run on the 30th of a 31-day month with v
                            // = 3, this gives the 2nd of the next month.
                            case "Today":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v); 
                                break;

                            // Today plus v months. AddMonths keeps the day but clamps it to the
                            // target month's length, so the 31st with v = 1 gives the 30th when
                            // the next month has 30 days.
                            case "Month":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(v);
                                break;

                            // The offset moves in days before the date snaps to the 1st, so v
                            // chooses the month. Run on the 20th of a 31-day month with v = 15,
                            // the shift reaches the 4th of the next month, and the result is the
                            // 1st of that month.
                            case "FirstDayOfCurrentMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v);
                                _DefaultDateTime = new DateTime(_DefaultDateTime.Year, _DefaultDateTime.Month, 1);
                                break;

                            // Same day shift and snap to the 1st, then one month forward and one
                            // day back. This lands on the month's last day whatever its length,
                            // for example the 28th, or the 29th in a leap year, after a shift into
                            // February.
                            case "LastDayOfCurrentMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v); 
                                _DefaultDateTime = new DateTime(_DefaultDateTime.Year, _DefaultDateTime.Month, 1);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(1).AddDays(-1);
                                break;

                            // Counts whole months from the 1st of the current month. v = 0 gives
                            // this month's 1st, and v = -1 gives the 1st of the previous month.
                            case "FirstDayOfSpecifiedMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, 1);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(v); 
                                break;

                            // The 1st of the month v months away, then one month forward and one
                            // day back. Run in January with v = 1, this gives the last day of
                            // February.
                            case "LastDayOfSpecifiedMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, 1);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(v);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(1).AddDays(-1);
                                break;

                            // Starts at today plus v weeks and steps forward one day at a time to
                            // the named weekday, so the result falls between zero and six days
                            // after that start. Run on a Wednesday with v = 0, this gives the
                            // Sunday four days later. A start that is already a Sunday is kept.
                            case "Sunday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while(_DefaultDateTime.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            // Same rule for Monday. Run on a Monday with v = 1, it gives the
                            // Monday exactly seven days later, because the start already matches.
                            case "Monday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Monday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            // Tuesday to Saturday repeat the same forward loop with their own
                            // weekday, and each loop ends within six steps.
                            case "Tuesday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Tuesday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            case "Wednesday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Wednesday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            case "Thursday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Thursday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            case "Friday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Friday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            case "Saturday":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, _Now.Day);
                                _DefaultDateTime = _DefaultDateTime.AddDays(v * 7);
                                while (_DefaultDateTime.DayOfWeek != DayOfWeek.Saturday)
                                {
                                    _DefaultDateTime = _DefaultDateTime.AddDays(1);
                                }
                                break;

                            // Computes the same as FirstDayOfSpecifiedMonth: the 1st of the month
                            // v months from now. v = 1 gives the 1st of next month, and v = 0
                            // gives the 1st of this month.
                            case "FirstDayOfNextMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, 1);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(v);
                                break;

                            // Computes the same as LastDayOfSpecifiedMonth. With v = 1 it gives
                            // the last day of next month.
                            case "LastDayOfNextMonth":
                                _DefaultDateTime = new DateTime(_Now.Year, _Now.Month, 1);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(v);
                                _DefaultDateTime = _DefaultDateTime.AddMonths(1).AddDays(-1);
                                break;

                            // Any DynamicParameter name not listed above gets this fixed date
                            // instead of an error.
                            default:
                                _DefaultDateTime = new DateTime(1981, 3, 27);
                                break;
                        }

                        // Sent as a discrete value through SetParameter. It replaces whatever the
                        // typed branches above set for this parameter, including a range.
                        SetParameter(document, _JobParameter.Name, _JobParameter.ReportName, _DefaultDateTime);
                    }

                    #endregion
                }

                // The collection is read on every parameter, so it must not be null. Its values
                // are applied after the typed branches, each sent as a string.
                if (_JobParameter.JobParameterMultipleValue.Count > 0)
                {
                    #region JobParameterMultipleValue
                    // Only the parameter name is passed on; the job parameter's ReportName is not
                    // used for multiple values.
                    SetMultiValueParameter(document, _JobParameter.Name, _JobParameter.JobParameterMultipleValue.Select(v => v.Value).ToList());
                    #endregion
                }
            }
        }

        /// <summary>
        /// Looks the parameter up by name in the given report and throws an ArgumentException
        /// naming it when the report lacks it; ParameterÜberschreiben logs that exception and
        /// rethrows it. A null or empty report name sets the main report's parameter, and any other
        /// name sets the parameter in that subreport.
        /// </summary>
        private static void SetParameter(ReportDocument report, string parameterName, string reportName, object value)
        {
            if (report.ParameterFields[parameterName, reportName] == null)
            {
                throw new ArgumentException("Parameter '" + parameterName + "' nicht auf dem Bericht vorhanden.", "parameters");
            }

            if (string.IsNullOrEmpty(reportName))
                report.SetParameterValue(parameterName, value);
            else
                report.SetParameterValue(parameterName, value, reportName);
        }

        /// <summary>
        /// Clears the field's current values, adds each string as a discrete value in list order,
        /// then applies the collected values back to the same field. Old values are never mixed
        /// with new ones.
        /// </summary>
        private static void SetMultiValueParameter(ReportDocument report, string parameterName, List<string> values)
        {
            report.DataDefinition.ParameterFields[parameterName].CurrentValues.Clear();

            foreach (string v in values)
            {
                ParameterDiscreteValue _ParameterDiscreteValue = new ParameterDiscreteValue();
                _ParameterDiscreteValue.Value = v;

                report.DataDefinition.ParameterFields[parameterName].CurrentValues.Add(_ParameterDiscreteValue);
            }

            report.DataDefinition.ParameterFields[parameterName].ApplyCurrentValues(report.DataDefinition.ParameterFields[parameterName].CurrentValues);
        }

        /// <summary>
        /// Builds a range from start to end and sets it the same way as SetParameter, with the same
        /// missing-parameter check and report-name rule. Start and end are passed exactly as
        /// stored, with no order check.
        /// </summary>
        private static void SetRangeParameter(ReportDocument report, string parameterName, string reportName, object startValue, object endValue)
        {
            ParameterField _ParameterField = report.ParameterFields[parameterName, reportName];
            ParameterRangeValue _ParameterRangeValue = new ParameterRangeValue();
            _ParameterRangeValue.StartValue = startValue;
            _ParameterRangeValue.EndValue = endValue;

            if (_ParameterField == null)
            {
                throw new ArgumentException("Parameter '" + parameterName + "' nicht auf dem Bericht vorhanden.", "parameters");
            }

            if (string.IsNullOrEmpty(reportName))
                report.SetParameterValue(parameterName, _ParameterRangeValue);
            else
                report.SetParameterValue(parameterName, _ParameterRangeValue, reportName);
        }

        /// <summary>
        /// Returns false when the name contains any character that Path.GetInvalidFileNameChars
        /// lists. The characters are escaped so they stay literal inside the regex character class.
        /// Since that list holds the path separators, a full path with a backslash counts as
        /// invalid.
        /// </summary>
        private bool IsValidFileNameOrPath(string name)
        {
            Regex containsABadCharacter = new Regex("[" + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + "]");
            
            if (containsABadCharacter.IsMatch(name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one log row stamped with the current local time and the running assembly's
        /// version, name and file creation time. It is saved at once, so every call is its own
        /// save. Most callers here leave controller, action and text empty.
        /// </summary>
        private void AddLog(string name, string jobName, string p1, string p2, string p3, string p4, string p5, string controller, string action, string text, string status)
        {
            Log _Log = new Log();
            _Log.Date = DateTime.Now;
            _Log.Name = name;
            _Log.Text = text;
            _Log.Controller = controller;
            _Log.Action = action;
            _Log.JobName = jobName;
            _Log.P1 = p1;
            _Log.P2 = p2;
            _Log.P3 = p3;
            _Log.P4 = p4;
            _Log.P5 = p5;
            _Log.Status = status;
            _Log.AssemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _Log.AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // The creation time is read from the assembly's file on disk through its Location.
            _Log.AssemblyCreationTime = System.IO.File.GetCreationTime(System.Reflection.Assembly.GetExecutingAssembly().Location);

            _BLL.AddLog(_Log);
            _BLL._SaveChanges();
        }

        /// <summary>
        /// Points the shared document's ExportOptions at a PDF file named folder + file name +
        /// ".pdf" and exports. The folder name must already end with a separator, which the
        /// destination loop adds: folder "C:\Out\" and name "Sales" give "C:\Out\Sales.pdf". The
        /// path is returned even when the export failed.
        /// </summary>
        private string ExportToDiskReport(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".pdf";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();

            // The export error is logged and not rethrown, so the caller goes on to the next
            // format or destination. Every disk export writes its log rows under the name
            // ExportToDiskReport.
            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Same steps as the PDF export with the Excel format and ".xls". Errors also go to the
        /// console before being logged.
        /// </summary>
        private string ExportReportToExcel(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".xls";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// ".xlsx" through ExcelWorkbook, so a destination with both Excel options gets two files
        /// that differ only in extension.
        /// </summary>
        private string ExportReportToExcelWorkbook(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".xlsx";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Record-style Excel export. The "_DataOnly" suffix keeps it from colliding with the plain
        /// ".xls" file of the same destination.
        /// </summary>
        private string ExportReportToExcelDataOnly(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + "_DataOnly.xls";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new ExcelDataOnlyFormatOptions();

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// XML export with a new XmlExportFormatOptions, written under the file name plus
        /// "_Xml.xml".
        /// </summary>
        private string ExportReportToXml(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + "_Xml.xml";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Xml;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new XmlExportFormatOptions();

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Writes separated values into a ".csv" file with ";" as the separator. The other CSV
        /// options keep the defaults of a new CharacterSeparatedValuesFormatOptions.
        /// </summary>
        private string ExportReportToDelimitedText(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".csv";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).SeparatorText = ";";

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Plain text at 16 characters per inch and 50 lines per page, written to ".txt".
        /// </summary>
        private string ExportReportToText(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".txt";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Text;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new TextFormatOptions();
            ((TextFormatOptions)report.ExportOptions.FormatOptions).CharactersPerInch = 16;
            ((TextFormatOptions)report.ExportOptions.FormatOptions).LinesPerPage = 50;

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// RTF with FormatOptions set to null, so no format options left by an earlier export on
        /// the shared document carry into this one.
        /// </summary>
        private string ExportReportToRichText(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".rtf";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.RichText;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = null;

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Word ".doc" export with a new PdfRtfWordFormatOptions.
        /// </summary>
        private string ExportReportToWord(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".doc";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Besides the disk file name, the HTML options set the file name and base folder
        /// separately. The report is written as one page without a page navigator.
        /// </summary>
        private string ExportReportToHtml(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".htm";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.HTML40;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = new HTMLFormatOptions();
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLFileName = fileName + ".htm";
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLBaseFolderName = folderName;
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLHasPageNavigator = false;

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Saves the report in Crystal's own ".rpt" format with null format options.
        /// </summary>
        private string ExportReportToCrystalReport(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            string szExportName = "";
            szExportName = folderName + fileName + ".rpt";

            DiskFileDestinationOptions _DiskFileDestinationOptions = new DiskFileDestinationOptions();
            _DiskFileDestinationOptions.DiskFileName = szExportName;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CrystalReport;
            report.ExportOptions.DestinationOptions = _DiskFileDestinationOptions;
            report.ExportOptions.FormatOptions = null;

            try
            {
                report.Export();
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }

            return szExportName;
        }

        /// <summary>
        /// Sets all four print margins to 350 on the shared document, where they stay applied, then
        /// prints one uncollated copy to the destination's printer. Start and end page 0 print all
        /// pages. A failure is logged under the disk-export name and swallowed.
        /// </summary>
        private void ExportReportToPrinter(ReportDocument report, JobDestination destination, string folderName, string fileName, string p1, string p2, string p3, string p4, string p5)
        {
            PageMargins _PageMargins = report.PrintOptions.PageMargins;
            _PageMargins.bottomMargin = 350;
            _PageMargins.leftMargin = 350;
            _PageMargins.rightMargin = 350;
            _PageMargins.topMargin = 350;
            report.PrintOptions.ApplyPageMargins(_PageMargins);

            try
            {
                // The printer name is set inside the try, so an error there is logged like a
                // failed print.
                report.PrintOptions.PrinterName = destination.PrinterName;
                report.PrintToPrinter(1, false, 0, 0);
                this.AddLog("ExportReportToPrinter", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "Drucker: " + destination.PrinterName, "OK");
            }
            catch (Exception ex)
            {
                this.AddLog("ExportToDiskReport", destination.Job.Name, p1, p2, p3, p4, p5, "", "", "", "Exception: " + ex.Message);
            }
        }

        #endregion

        #region My Main Methods

        /// <summary>
        /// Reads the license options for the business-layer connection string, creates an empty
        /// report document and loads the job by ID. Nothing is loaded into the document yet.
        /// </summary>
        public JobMaster(int iJobID)
        {
            var _LicenseMaster = AppState.ApplicationContext.AppContext.GetLicenseOptions();
            _BLL = new BusinessLayer(_LicenseMaster.ConnectionString);
            document = new ReportDocument();
            _StringCipherKey = new StringCipher.StringCipher();
            _Job = _BLL.GetJobByID(iJobID);
        }

        /// <summary>
        /// Takes the first five parameters in ascending ID order by skipping 0 to 4 entries, and
        /// leaves missing positions null. Each display string is the stored Value. When a parameter
        /// has both a DynamicParameter and an offset, the string becomes the rule name plus "+/-"
        /// plus the offset, so rule "Today" with offset -3 gives "Today+/--3". A dynamic rule
        /// without an offset keeps the stored Value.
        /// </summary>
        public void GetTop5Parameters()
        {
            _Parameter1 = _Job.JobParameter.OrderBy(x => x.ID).Skip(0).Take(1).FirstOrDefault();
            _Parameter2 = _Job.JobParameter.OrderBy(x => x.ID).Skip(1).Take(1).FirstOrDefault();
            _Parameter3 = _Job.JobParameter.OrderBy(x => x.ID).Skip(2).Take(1).FirstOrDefault();
            _Parameter4 = _Job.JobParameter.OrderBy(x => x.ID).Skip(3).Take(1).FirstOrDefault();
            _Parameter5 = _Job.JobParameter.OrderBy(x => x.ID).Skip(4).Take(1).FirstOrDefault();

            _Parameter1Value = (_Parameter1 != null) ? _Parameter1.Value : null;
            _Parameter2Value = (_Parameter2 != null) ? _Parameter2.Value : null;
            _Parameter3Value = (_Parameter3 != null) ? _Parameter3.Value : null;
            _Parameter4Value = (_Parameter4 != null) ? _Parameter4.Value : null;
            _Parameter5Value = (_Parameter5 != null) ? _Parameter5.Value : null;

            if (_Parameter1 != null && _Parameter1.DynamicParameter != null)
            {
                if (_Parameter1.DynamicParameterValue.HasValue)
                {
                    _Parameter1Value = _Parameter1.DynamicParameter + "+/-" + _Parameter1.DynamicParameterValue;
                }
            }

            if (_Parameter2 != null && _Parameter2.DynamicParameter != null)
            {
                if (_Parameter2.DynamicParameterValue.HasValue)
                {
                    _Parameter2Value = _Parameter2.DynamicParameter + "+/-" + _Parameter2.DynamicParameterValue;
                }
            }

            if (_Parameter3 != null && _Parameter3.DynamicParameter != null)
            {
                if (_Parameter3.DynamicParameterValue.HasValue)
                {
                    _Parameter3Value = _Parameter3.DynamicParameter + "+/-" + _Parameter3.DynamicParameterValue;
                }
            }

            if (_Parameter4 != null && _Parameter4.DynamicParameter != null)
            {
                if (_Parameter4.DynamicParameterValue.HasValue)
                {
                    _Parameter4Value = _Parameter4.DynamicParameter + "+/-" + _Parameter4.DynamicParameterValue;
                }
            }

            if (_Parameter5 != null && _Parameter5.DynamicParameter != null)
            {
                if (_Parameter5.DynamicParameterValue.HasValue)
                {
                    _Parameter5Value = _Parameter5.DynamicParameter + "+/-" + _Parameter5.DynamicParameterValue;
                }
            }
        }

        /// <summary>
        /// Loads the job's source file into the shared document. A failure is logged with the
        /// parameter strings and rethrown to the caller.
        /// </summary>
        public void LoadDocument()
        {
            try
            {
                document.Load(_Job.SourceFile);
            }
            catch(Exception ex)
            {
                this.AddLog("LoadDocument", _Job.Name, _Parameter1Value, _Parameter2Value, _Parameter3Value, _Parameter4Value, _Parameter5Value, "", "", "", "Exception: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Rewrites the connections of the report and all its subreports, then calls Refresh on the
        /// document.
        /// </summary>
        public void AnmeldeinformationenÜberschreiben()
        {
            this.UpdateReportConnectionProperties();
            document.Refresh();
        }

        /// <summary>
        /// Parameters set before the failing one stay on the document when the exception is
        /// rethrown.
        /// </summary>
        public void ParameterÜberschreiben()
        {
            try
            {
                SetReportParameterValues();
            }
            catch (Exception ex)
            {
                // A parameter that cannot be set stops the job, so no report goes out with the
                // remaining parameters left at their defaults.
                this.AddLog("ParameterÜberschreiben", _Job.Name, _Parameter1Value, _Parameter2Value, _Parameter3Value, _Parameter4Value, _Parameter5Value, "", "", "", "Exception: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Remembers the current selection formula, takes the first row column's name as the
        /// bursting column, and collects that column's value from every row in row order.
        /// Duplicates are kept, so a repeated value is exported again under the same file name. The
        /// document must be loaded with working connections for its rows to be read.
        /// </summary>
        public void BurstingVorbereiten()
        {
            _Bursting_OriginalFilter = document.RecordSelectionFormula;
            var test = document.Rows.DataView;
            _Bursting_Gh1ColumnName = document.Rows.Columns[0].Name;
            _Bursting_Gh1Values = new List<Object>();
            foreach (CrystalReportDataRowView GroupLevel in document.Rows)
            {
                // Index 0 is the row's first column, the one whose name was taken above.
                _Bursting_Gh1Values.Add(GroupLevel.DataRowView[0]);
            }
        }

        /// <summary>
        /// For each collected value, builds a selection formula from the saved original formula, "
        /// AND ", and a comparison of the bursting column with the value. It sets that formula on
        /// the document and exports one PDF named path + job name + "_" + value + ".pdf"; the path
        /// must end with a separator. After the loop the document keeps the last value's formula,
        /// while the original stays in Bursting_OriginalFilter.
        /// </summary>
        public void BurstingExportAll(string szExportPath)
        {
            foreach (Object s in _Bursting_Gh1Values)
            {
                string szFilter = "";
                // A null or whitespace-only original formula adds no prefix, so the filter is the
                // comparison alone.
                if (_Bursting_OriginalFilter != null && _Bursting_OriginalFilter.Trim().Length > 0)
                {
                    szFilter = _Bursting_OriginalFilter + " AND ";
                }

                // Numbers are written with the invariant culture, so they always use a decimal
                // point: 1234.5 stays "1234.5" and never becomes "1234,5".
                if (s.GetType() == typeof(int) || s.GetType() == typeof(long) || s.GetType() == typeof(decimal) || s.GetType() == typeof(double))
                {
                    szFilter = szFilter + _Bursting_Gh1ColumnName + " = " + Convert.ToString(s, CultureInfo.InvariantCulture);
                }

                // Becomes a DateTime(year, month, day, hour, minute, second) literal without
                // leading zeros. Day 7 of month 3 at 14:05:09 in year Y gives "DateTime(Y, 3, 7,
                // 14, 5, 9)".
                if (s.GetType() == typeof(DateTime))
                {
                    szFilter = szFilter + _Bursting_Gh1ColumnName + " = DateTime(" + ((DateTime)s).ToString("yyyy, M, d, H, m, s", CultureInfo.InvariantCulture) + ")";
                }

                // Strings go in single quotes with embedded quotes doubled, so A'B becomes 'A''B'.
                if (s.GetType() == typeof(string))
                {
                    szFilter = szFilter + _Bursting_Gh1ColumnName + " = '" + s.ToString().Replace("'", "''") + "'";
                }

                document.RecordSelectionFormula = szFilter;
                // The file name uses the value's ToString under the current culture, unlike the
                // invariant filter text.
                string szExportFilename = szExportPath + _Job.Name + "_" + s.ToString() + ".pdf";
                document.ExportToDisk(ExportFormatType.PortableDocFormat, szExportFilename);
            }
        }

        /// <summary>
        /// Jede Destination wird einzeln abgearbeitet: jedes gewählte Format wird mit den
        /// Exportfunktionen oben in den Ordner der Destination geschrieben, und der Bericht geht
        /// auf ihren Drucker. Einen Mailversand zeigt JobMaster nicht; er bleibt hier aus.
        /// </summary>
        public void JedeEinzelneDestinationAbarbeiten_MitHtmlBody()
        {
            // Handles one destination at a time. Each destination gets its own folder and file
            // name, while the parameter strings are the same for all.
            foreach (JobDestination d in _Job.JobDestination)
            {
                string folderName = d.szPath + @"\";
                // Takes the destination's file name, or the job name when it is null, passes it
                // through DynamicText, and turns spaces into underscores.
                // GetFileNameWithoutExtension then strips any directory and extension, so a
                // returned "Sales Report.pdf" becomes "Sales_Report".
                string fileName = Path.GetFileNameWithoutExtension(DynamicText.DynamicText.GetText(d.szFileName ?? _Job.Name).Replace(" ", "_"));
                string p1 = _Parameter1Value, p2 = _Parameter2Value, p3 = _Parameter3Value, p4 = _Parameter4Value, p5 = _Parameter5Value;
                // File exports run only when a path is set. The selected formats run in the listed
                // order, each replacing the document's ExportOptions, and a failure in one is
                // logged without stopping the others.
                if (!string.IsNullOrEmpty(d.szPath))
                {
                    if (d.FormatPdf == true) ExportToDiskReport(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatExcel == true) ExportReportToExcel(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatExcelWorkbook == true) ExportReportToExcelWorkbook(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatExcelDataOnly == true) ExportReportToExcelDataOnly(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatXml == true) ExportReportToXml(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatCsv == true) ExportReportToDelimitedText(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatText == true) ExportReportToText(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatRtf == true) ExportReportToRichText(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatWord == true) ExportReportToWord(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatHtml == true) ExportReportToHtml(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                    if (d.FormatRpt == true) ExportReportToCrystalReport(document, d, folderName, fileName, p1, p2, p3, p4, p5);
                }
                // Printing depends only on a printer name, so a destination with a printer and no
                // path still prints. The printer export ignores folderName and fileName.
                if (!string.IsNullOrEmpty(d.PrinterName)) ExportReportToPrinter(document, d, folderName, fileName, p1, p2, p3, p4, p5);
            }
        }

        /// <summary>
        /// Closes and disposes the shared document, so this JobMaster cannot run further steps
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            document.Close();
            document.Dispose();
        }

        #endregion
    }
}
