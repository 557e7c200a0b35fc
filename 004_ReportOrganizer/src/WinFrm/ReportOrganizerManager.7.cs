using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using ReportOrganizer;
using StringCipher;
using System.Data.Common;
using DynamicText;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.WinFrm.Logs;
using CrystalDecisions.ReportSource;
using ReportOrganizer.Model;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// class to manage report organizer delivery functions
    /// without user interface
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {
        private BusinessLayer businessLayer;
        private StringCipher.StringCipher cipher = new StringCipher.StringCipher();

        /// <summary>
        /// export a job to the job destinations and send mails
        /// </summary>
        /// <param name="jobID"></param>
        public void Delivery1_ExportJob(int jobID)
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

            // The first five parameters are taken in ascending ID order. Any parameter beyond the
            // fifth is ignored for logging and naming, and a missing one gives null.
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
                    // The backslash is added even when szPath is empty, but every export below is
                    // skipped for an empty path. Printing and mail do not depend on the path.
                    string path = jobt.szPath + @"\";
                    // Spaces are replaced before the extension is removed, so a configured name of
                    // "Monthly Sales.rpt" becomes Monthly_Sales.
                    string sReportNameNew = Path.GetFileNameWithoutExtension(((DynamicText.DynamicText.GetText(jobt.szFileName))).Replace(" ", "_")); //Dateiname der Datei, die exportiert wird (hier ist sie noch der Name der Report-Datei)

                    //Hier wird ein Parameter an den Dateinamen angehängt
                    if (jobt.AddParameterAfterFilename == true && sP1 != null && sP1 != "")
                    {
                        // The ".txt" ending becomes part of sReportNameNew when the name is valid.
                        // Later suffixes are appended after it, and each export method receives
                        // that name as it stands.
                        string filename = sReportNameNew + "_" + sP1 + ".txt"; //txt must be added because without txt does not work
                        FileInfo file = null;
                        // FileInfo is only used here to check the name for characters that are not
                        // allowed. The name is relative, so it is resolved against the current
                        // directory and nothing is created.
                        try
                         {
                            file = new System.IO.FileInfo(filename);
                         }
                        catch (System.ArgumentException) { }
                        catch (System.IO.PathTooLongException) { }
                        catch (System.NotSupportedException) { }
                        // When the name is invalid, the filename keeps no parameter suffix and the
                        // export still goes ahead under the base name.
                        if (file == null)
                        {
                            //invalid filename
                            WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Invalid filename ");
                        } else
                         {
                            if (IsValidFilename(filename))
                            {
                                sReportNameNew = filename;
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
                        // The date text depends on the culture of the current thread. Colons and
                        // slashes are replaced because they are not allowed in Windows file names.
                        // A culture that uses dots or spaces keeps them, so an example such as
                        // 05/03/2024 14:07:09 becomes _05-03-2024 14-07-09.
                        filename += "_" + DateTime.Now.ToString().Replace(':', '-').Replace('/', '-');
                        FileInfo file = null;
                        try
                        {
                            file = new System.IO.FileInfo(filename);
                        }
                        catch (System.ArgumentException) { }
                        catch (System.IO.PathTooLongException) { }
                        catch (System.NotSupportedException) { }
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
                        sReportNameNew += "_" + "#" + jobItem.ID + ".txt";
                    }

                    // Path to the exported file
                    string sPDF = "";
                    string sEXCEL = "";
                    string sEXCELDataonly = "";
                    string sEXCELWorkbook = "";
                    string sWORD = "";
                    string sXML = "";
                    string sCSV = "";
                    string sText = "";
                    string sRTF = "";
                    string sTabSeparatedText = "";

                    //Export the report
                    //the path must not be empty
                    //the path must not contain a file name like filename.pdf (proofed by the 'try' command)
                    if (jobt.szPath != null && jobt.szPath != "")
                        //Export the pdf file
                        if (jobt.FormatPdf == true)
                            sPDF = ExportPDF(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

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
                            sWORD = ExportRtf(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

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
                            ExportHtml(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the Crystal Report file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatRpt == true)
                            ExportReportToDisk(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the RTF file
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatRtf == true)
                            sRTF = ExportRichText(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Export the Tab Separated Text
                    if (jobt.szPath != null && jobt.szPath != "")
                        if (jobt.FormatTabSeparatedText == true)
                            sTabSeparatedText = ExportReportToExcel(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);

                    // Print the report
                    if (jobt.PrinterName != null && jobt.PrinterName != "")
                        PrintReport(crReport, jobt, path, sReportNameNew, sP1, sP2, sP3, sP4, sP5);
                    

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
                                client.Credentials = new NetworkCredential(SMTPSetting.SmtpUsername, SMTPSetting.SmtpPassword); //Overwrite username and password

                                client.EnableSsl = SMTPSetting.SmtpEnableSSL;

                                //Set port (default port for smtp is 25)
                                client.Port = ((SMTPSetting.SmtpPort == null || SMTPSetting.SmtpPort == 0) ? 25 : SMTPSetting.SmtpPort.Value);

                                //this is the array of delimiters for the receiver fields
                                char[] delimiters = new char[] { ',', ';', ':' };

                                using (MailMessage mail = new MailMessage())
                                {
                                    mail.IsBodyHtml = SMTPSetting.IsBodyHtml;

                                    // From
                                    if (jobItem.MailFrom != null)
                                    {
                                        // MailAddress throws on a badly formed sender address.
                                        // That exception is not caught, so it ends the whole
                                        // delivery.
                                        mail.From = new MailAddress(jobItem.MailFrom);
                                    }

                                    // To
                                    if (jobItem.MailTo != null)
                                    {
                                        //To email addresses are seperated by delimiters - they will be split here and get added 1 by 1
                                        foreach (string to in jobItem.MailTo.Split(delimiters))
                                        {
                                            if (to.Trim() != "")
                                            {
                                                // MailAddressCollection.Add throws on a badly formed
                                                // address, and this is not inside the send try
                                                // either.
                                                mail.To.Add(to.Trim());
                                            }
                                        }
                                    }

                                    // CC
                                    if (jobItem.MailCc != null)
                                    {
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

                                    if (jobt.AddParameterAfterMailSubject == true && !string.IsNullOrEmpty(sP1))
                                        mail.Subject += "_" + sP1;
                                    

                                    // Seting Body
                                    if (jobItem.MailTextHml != null)
                                        mail.Body = jobItem.MailTextHml;
                                    // Dynamic text is resolved after the parameter suffix is
                                    // added, so a placeholder carried in sP1 is resolved too. A
                                    // null subject or body is passed in when none is configured.
                                    mail.Subject = DynamicText.DynamicText.GetText(mail.Subject);
                                    mail.Body = DynamicText.DynamicText.GetText(mail.Body);

                                    // Add the PDF as attachment
                                    if (sPDF != "" && File.Exists(sPDF))
                                    {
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




                                    // Specific Settings for the Empty Report Notify
                                    bool hasRecords = false;
                                    // The empty-report check runs only for reports with at least
                                    // one data source connection. A failing HasRecords call leaves
                                    // hasRecords false, so the report is then treated as empty.
                                    if (crReport.DataSourceConnections.Count != 0)
                                    {
                                        try
                                        {
                                            hasRecords = crReport.HasRecords;
                                        }
                                        catch (Exception) { }
                                        // Option 0 or any value other than 1, 2 or 3 leaves the
                                        // mail unchanged. Option 2 changes nothing here; the send
                                        // condition below checks for it again.
                                        if (!hasRecords && jobItem.EmptyReportHandlingOption != 0)
                                        {
                                            if (jobItem.EmptyReportHandlingOption == 1)
                                            {
                                                // Option 1 removes every attachment but still sends
                                                // the mail.
                                                mail.Attachments.Clear();

                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Attachments were removed");
                                            }
                                            else if (jobItem.EmptyReportHandlingOption == 2)
                                            {
                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Don't send mail");
                                            }
                                            else if (jobItem.EmptyReportHandlingOption == 3)
                                            {
                                                mail.Attachments.Clear();
                                                // The notify subject is appended after the subject
                                                // has been through DynamicText, so placeholders in
                                                // the notify subject and body stay unresolved.
                                                mail.Subject += jobItem.EmptyReportNotifySubject;
                                                mail.Body = jobItem.EmptyReportNotifyBody + mail.Body;

                                                WriteDetailedLog("INFORMATION", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "The report was empty. Mail sent with notification");
                                            }
                                        }
                                    }

                                    // Senden Sie Mail
                                    try
                                    {
                                        // The mail is skipped only when the report has data
                                        // sources, returned no records and option 2 is set.
                                        // Reports without data sources are always mailed, because
                                        // hasRecords is never read for them. The success entry is
                                        // written even when the send was skipped.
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
                                        WriteDetailedLog("SUCCESS", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Loading report: " + ex.Message);
                                    }

                                    // The objects are disposed again when their using blocks end.
                                    // Calling Dispose twice has no further effect.
                                    mail.Dispose();
                                    client.Dispose();
                                }
                            }
                        }
                        else
                        {
                            //Write log that the smtp email settings are incorrect. No email could be sent
                            WriteDetailedLog("SUCCESS", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "Sending mail failed: SMTP Email settings not valid");
                        }
                    }
                }

                // Count() enumerates the navigation collection. When there are no destinations,
                // the job is still stamped below.
                if (jobItem.JobDestination.Count() == 0)
                {
                    //no destination is selected
                    WriteDetailedLog("Failed", jobItem.Name, jobItem.ID, sP1, sP2, sP3, sP4, sP5, "", "", "", "No Destination exists");
                }

                // The job is stamped with the time here. Delivery2 then overwrites it with the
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
        public void Delivery2_SetJobDelivered(int jobID, DateTime dtAusgehendVon)
        {
            Job jobItem = this.businessLayer.GetJobByID(jobID);

            // The job is loaded again by ID before it is updated, so this works even when it is
            // called on its own.
            jobItem.DatumLastExport = dtAusgehendVon;

            this.businessLayer._SaveChanges();
        }

        /// <summary>
        /// calculate the next delivery time
        /// </summary>
        /// <param name="jobID"></param>
        /// <param name="dtAusgehendVon">exported from</param>
        public void Delivery3_SetJobNext(int jobID, DateTime dtAusgehendVon)
        {
            Job jobItem = this.businessLayer.GetJobByID(jobID);

            // The next time is calculated from the given time, not from the time stored on the
            // job.
            jobItem.DatumNextExportAfter = this.CalculateNextDelivery(jobItem, dtAusgehendVon);

            this.businessLayer._SaveChanges();
        }
        /// <summary>
        /// export a job to the job destinations and send mails and store delivery status and calculate next delivery time
        /// </summary>
        /// <param name="jobID"></param>
        public void Delivery_ExportJob_SetJobDelivered_SetJobNext(int jobID)
        {
            // The order matters. The export must succeed first, because an exception in it stops
            // the two steps that follow. Each step reads DateTime.Now on its own, so the two
            // timestamps can differ slightly.
            this.Delivery1_ExportJob(jobID);
            this.Delivery2_SetJobDelivered(jobID, DateTime.Now);
            this.Delivery3_SetJobNext(jobID, DateTime.Now);
        }
        /// <summary>
        /// constructor
        /// </summary>
        public ReportOrganizerManager()
        {
            // The connection string comes from the application settings at construction time, so
            // later changes to those settings do not reach this instance.
            this.businessLayer = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
        }

    }
}
