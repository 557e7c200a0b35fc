using System;
using System.Data;
using System.Linq;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using ReportOrganizer.BLL;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using StringCipher;
using System.Xml;
using System.Management;
using ReportOrganizer.Model.ViewModels;
using AutoMapper;
using System.IO.Compression;


namespace ReportOrganizer.WinFrm
{
    public partial class ReportOrganizerManager: IDisposable
    {
        /// <summary>
        /// This function sets culture of resources and return log info for specifiec log
        /// </summary>
        /// <param name="predicate">Log predicate</param>
        /// <returns>Returns binindlist of log </returns>
        public BindingList<LogViewModel> GetAllLogViewModel(System.Linq.Expressions.Expression<Func<Log, bool>> predicate = null)
        {
             // Each call replaces the businessLayer field with a new instance. Dispose acts on
             // whichever instance was assigned last.
             businessLayer = new ReportOrganizer.BLL.BusinessLayer(global::ReportOrganizer.WinFrm.Properties.Settings.Default.ReportOrganizerConnectionString);
            // A null predicate is passed straight to GetAllLogQueryable. The empty-name filter and
            // the ordering below are applied in either case.
            IQueryable<Log> result = businessLayer.GetAllLogQueryable(predicate);
            // Log entries whose Name is an empty string are left out of the list.
            result = result.Where(r => r.Name != "");
            // Sorting comes before Take, so the thousand kept entries are the newest by Date, not
            // an arbitrary thousand.
            result = result.OrderByDescending(l => l.Date);
            BindingList<LogViewModel> LogViewModelList = new BindingList<LogViewModel>();
            // Take runs before ToList, so the thousand-row limit is applied in the query rather
            // than after loading every matching entry.
            foreach (var log in result.Take(1000).ToList())
            {
                // Each field is copied one by one into a new view model. A property added to Log
                // shows up in the list only if it is also copied here.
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
            // If no entries match, an empty list is returned rather than null.
            return LogViewModelList;
        }
        private BusinessLayer businessLayer;
        
        private StringCipher.StringCipher cipher;

        /// <summary>
        /// The cipher reference is dropped and the business layer is disposed. Dispose needs
        /// businessLayer to have been assigned first.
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>
        private string ExportPdf(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // folderName is joined to fileName with no separator added, so it must already end in
            // one. For example, "C:\Out\" + "Sales" gives "C:\Out\Sales.pdf", but "C:\Out" would
            // give "C:\OutSales.pdf".
            fileLocation = folderName + fileName + ".pdf";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            // ExportOptions belongs to the report object and is shared by every export method.
            // Destination, format and format options must all be set before Export, because each
            // method overwrites the previous settings.
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {

                report.Export();
                // The success entry is written only after Export returns. j.Job must be loaded,
                // because its Name is read for the log.
                WriteDetailedLog("ExportAsPDF", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {


                // A failure is logged with the Strings.ErrorMessage prefix and then rethrown, so
                // the caller still sees the export fail after the entry is written.
                WriteDetailedLog("ExportAsPDF", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            // The returned path is the file that Export was asked to write.
            return fileLocation;
        }
        /// <summary>
        /// Save a report as excel file
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>

        private string ExportExcel(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The path gets its own extension, which is independent of the ExportFormatType set
            // below.
            fileLocation = folderName + fileName + ".csv";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            report.ExportOptions.DestinationOptions = doD;
            // New default Excel options are used, so nothing from an earlier export carries over.
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();
            try
            {

                report.Export();
                // The log action name is what tells this Excel export apart from the other Excel
                // variants in the log.
                WriteDetailedLog("ExportAsExcel", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {

                WriteDetailedLog("ExportAsExcel", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>

        private string ExportExcelWorkbook(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The file is written with the .xlsx extension for the ExcelWorkbook format.
            fileLocation = folderName + fileName + ".xlsx";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new ExcelFormatOptions();
            try
            {
                report.Export();
                // "ExportAsExcel2007" is the log action name for the workbook export.
                WriteDetailedLog("ExportAsExcel2007", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                // The message also goes to the console before the log entry is written.
                Console.WriteLine(ex.Message);
                WriteDetailedLog("ExportAsExcel2007", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>

        private string ExportExcelDataOnly(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {

            string fileLocation = "";
            // The data-only export is written with the .xls extension.
            fileLocation = folderName + fileName + ".xls";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            report.ExportOptions.DestinationOptions = doD;
            // When no option ID is set, FormatOptions is left untouched here. The export then uses
            // whatever an earlier export left on this same report object.
            if (j.JobDestinationExcelFormatOptionID.HasValue)
            {
                // This relies on the businessLayer field already being assigned, for example by
                // GetAllLogViewModel.
                JobDestinationExcelFormatOption jdexf = businessLayer.GetJobDestinationExcelFormatOptionByID(j.JobDestinationExcelFormatOptionID.Value);
                // Every option is read from the stored JobDestinationExcelFormatOption row, so the
                // output layout follows that row.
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

                // The options take effect only because they are assigned before Export below.
                report.ExportOptions.FormatOptions = eo;
            }
            try
            {
                report.Export();
                // The success entry for the data-only export does not carry the job-ID suffix that
                // the failure entry adds.
                WriteDetailedLog("ExportAsExcelDataOnly", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                // The failure message also carries the job ID after "JID:", which ties the entry
                // to its job.
                WriteDetailedLog("ExportAsExcelDataOnly", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message + "JID:" + j.Job.ID.ToString() + "JDID:");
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>
        private string ExportRtf(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The Word for Windows format is written under the .rtf extension.
            fileLocation = folderName + fileName + ".rtf";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            report.ExportOptions.DestinationOptions = doD;
            // The same PdfRtfWordFormatOptions type is used as for PDF.
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsRichText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsRichText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>

        /// <returns></returns>

        private string ExportXml(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            fileLocation = folderName + fileName + ".xml";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Xml;
            report.ExportOptions.DestinationOptions = doD;
            // XmlExportFormatOptions is used with its default values.
            report.ExportOptions.FormatOptions = new XmlExportFormatOptions();
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsXml", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsXml", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        /// <summary>
        /// This exports the report to character separated values format, with the extension .txt.
        /// </summary>
        /// <param name="report">Report that needs to be exported</param>
        /// <param name="j">jobdestination object</param>
        /// <param name="folderName">Created folder info</param>
        /// <param name="fileName">File name to be exported</param>
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>

        /// <returns></returns>
        private string ExportCsv(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The character-separated export uses .txt, the same extension as ExportText.
            // Exporting both under one fileName in one folder writes to the same path.
            fileLocation = folderName + fileName + ".txt";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)(report.ExportOptions.FormatOptions)).SeparatorText = "      ";
            try
            {
                report.Export();
                // The action is logged as tab-separated text, whatever separator is set above.
                WriteDetailedLog("ExportAsTabSeparatedText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsTabSeparatedText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>

        /// <returns></returns>

        private string ExportText(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // This uses the same .txt extension as ExportCsv, so the two must not share a fileName
            // in one folder.
            fileLocation = folderName + fileName + ".txt";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Text;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new TextFormatOptions();
            ((TextFormatOptions)(report.ExportOptions.FormatOptions)).CharactersPerInch = 16;
            ((TextFormatOptions)(report.ExportOptions.FormatOptions)).LinesPerPage = 50;
            try
            {
                report.Export();
                WriteDetailedLog("ExportAsPaginatedText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsPaginatedText", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>

        /// <returns></returns>

        private string ExportXsd(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The path ends in .xsd, while the format set below is RichText.
            fileLocation = folderName + fileName + ".xsd";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.RichText;
            report.ExportOptions.DestinationOptions = doD;
            // FormatOptions is set to null, so no options from an earlier export reach this one.
            report.ExportOptions.FormatOptions = null;
            try
            {

                report.Export();
                WriteDetailedLog("ExportAsXsd", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsXsd", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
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
        /// <param name="convertedExportPath">Exported file path</param>
        /// <param name="Area">Job area</param>
        /// <param name="controller">Controller doing file exportation</param>
        /// <param name="location">location</param>
        /// <param name="jobDestinationID">jobdestination id</param>
        /// <returns></returns>
        private string ExportHtml(ReportDocument report, JobDestination j, string folderName, string fileName, string convertedExportPath, string Area, string controller, string location, string jobDestinationID)
        {
            string fileLocation = "";
            // The HTML page is written with the .htm extension.
            fileLocation = folderName + fileName + ".htm";
            DiskFileDestinationOptions doD = new DiskFileDestinationOptions();
            doD.DiskFileName = fileLocation;

            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.HTML40;
            report.ExportOptions.DestinationOptions = doD;
            report.ExportOptions.FormatOptions = new HTMLFormatOptions();
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLFileName = fileName + ".htm";
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLBaseFolderName = folderName;
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)(report.ExportOptions.FormatOptions)).HTMLHasPageNavigator = false;

            try
            {
                report.Export();
                // The success entry for HTML is written only after Export completes. The failure
                // path logs and rethrows just like the other formats.
                WriteDetailedLog("ExportAsHTML", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", string.Empty);
            }
            catch (Exception ex)
            {
                WriteDetailedLog("ExportAsHTML", j.Job.Name, j.JobID, convertedExportPath, Area, controller, location, jobDestinationID, "Job", "Export", "", Strings.ErrorMessage + ex.Message);
                throw ex;
            }
            return fileLocation;
        }
        #endregion
    }
}
