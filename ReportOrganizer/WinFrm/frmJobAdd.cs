/*
 * Edits one report delivery job in a Windows Forms dialog: it loads a Crystal Reports file, copies
 * the report's data source connections and unlinked parameters into the job through the business
 * layer, and lets the user set schedule, mail, destinations and parameter values before saving.
 * CreateNewJob or Bearbeiten must set Job and bind it to jobBindingSource first, because nearly
 * every handler dereferences Job. ReadReportSources, reached from BrowseSourceFile and
 * ApplyParameterValues, replaces the job's connections and parameters with those of the report.
 * UpdateParameterValues folds each parameter's typed fields into its Value string and runs after
 * most value edits. SaveJob then encrypts changed passwords, computes the next delivery and hands
 * bll to SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolTip;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using AutoMapper;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Mig;

using StringCipher;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Data;
using System.Diagnostics;

namespace ReportOrganizer.WinFrm
{
   public partial class frmJobAdd : ReportForm, IIFensterBenachrichtiger
   {
      /// <summary>
      /// Business layer that every add, delete and lookup in this form goes through, and that
      /// SaveJob passes to SaveChanges at the end; it is built from the application settings'
      /// connection string.
      /// </summary>
      private BusinessLayer bll = null;
      /// <summary>
      /// Encrypts connection passwords in SaveJob, with the license options'
      /// LicenseConnectionStringPw as the key.
      /// </summary>
      private StringCipher.StringCipher stringCipher;
      /// <summary>
      /// The job being edited. It is null until CreateNewJob or Bearbeiten runs, and most handlers
      /// use it without a null check, so one of those two has to run before the form is used.
      /// </summary>
      private Job job;
      /// <summary>
      /// Designer component container, released in Dispose.
      /// </summary>
      private IContainer components;
      private UltraPanel mainPanel;
      private UltraButton saveButton;
      private UltraButton cancelButton;
      /// <summary>
      /// Root binding source holding Job. Every handler that changes Job in code calls
      /// ResetBindings(false) on it so the bound editors read the new values.
      /// </summary>
      private BindingSource jobBindingSource;
      private UltraTextEditor nameEditor;
      private UltraTextEditor commentEditor;
      private UltraTextEditor reportPathEditor;
      private UltraTabbedMdiManager tabbedMdiManager;
      /// <summary>
      /// Chooses the report file in BrowseSourceFile; CreateNewJob sets its starting folder.
      /// </summary>
      private OpenFileDialog openFileDialog;
      private UltraTabControl tabControl;
      private UltraTabSharedControlsPage sharedControlsPage;
      private UltraTabPageControl connectionTabPage;
      private SplitContainer connectionSplitter;
      /// <summary>
      /// attributesGrid, logonPropertiesGrid and reportConnectionGrid show live Crystal Reports
      /// objects filled by LoadReportGrids and ShowConnectionDetails; nothing shown in them is
      /// written to the job.
      /// </summary>
      private UltraGrid attributesGrid;
      private UltraGrid logonPropertiesGrid;
      private UltraGrid reportConnectionGrid;
      private UltraTabPageControl parameterTabPage;
      private UltraPanel parameterPanel;
      private UltraGrid defaultValuesGrid;
      private UltraGrid parameterFieldGrid;
      private SplitContainer parameterSplitter;
      private UltraGrid currentValuesGrid;
      private UltraButton addValueButton;
      /// <summary>
      /// Lists the job's parameters; UpdateParameterEditors, AddMultipleValue and
      /// CommitParameterValue read its active row.
      /// </summary>
      private UltraGrid parameterValuesGrid;
      private UltraButton removeValueButton;
      private UltraButton refreshButton;
      private BindingSource parameterBindingSource;
      private ContextMenuStrip gridContextMenu;
      private ToolStripMenuItem copyMenuItem;
      private ToolStripMenuItem pasteMenuItem;
      private ToolStripMenuItem deleteMenuItem;
      private UltraTextEditor subjectEditor;
      private UltraTextEditor recipientsEditor;
      private UltraTextEditor ccEditor;
      private UltraTextEditor bccEditor;
      private UltraTextEditor fileNameEditor;
      private UltraTextEditor exportPathEditor;
      private UltraGroupBox monthlyGroup;
      private UltraGroupBox weeklyGroup;
      private UltraGroupBox dailyGroup;
      private UltraLabel recipientsLabel;
      private UltraNumericEditor retryCountEditor;
      private UltraCheckEditor includeHeaderCheck;
      private UltraCheckEditor zipCheck;
      private UltraCheckEditor sendEmptyCheck;
      private UltraCheckEditor overwriteCheck;
      private UltraCheckEditor activeCheck;
      private UltraLabel intervalLabel;
      private UltraNumericEditor timeoutEditor;
      private UltraLabel timeoutLabel;
      private UltraCheckEditor weekdaysCheck;
      private UltraCheckEditor monthlyCheck;
      private UltraNumericEditor dayOfMonthEditor;
      private UltraLabel dayOfMonthLabel;
      private UltraCheckEditor mondayCheck;
      private UltraCheckEditor tuesdayCheck;
      private UltraCheckEditor wednesdayCheck;
      private UltraCheckEditor thursdayCheck;
      private UltraCheckEditor fridayCheck;
      private UltraCheckEditor saturdayCheck;
      private UltraCheckEditor sundayCheck;
      private UltraCheckEditor holidayCheck;
      private UltraCheckEditor lastDayCheck;
      private UltraCheckEditor firstDayCheck;
      private UltraCheckEditor weeklyCheck;
      private UltraCheckEditor dailyCheck;
      private UltraLabel scheduleLabel;
      private UltraButton nextButton;
      private UltraButton backButton;
      private UltraButton browseButton;
      private UltraButton finishButton;
      private UltraButton clearButton;
      private UltraLabel startDateLabel;
      private UltraGroupBox scheduleGroup;
      private UltraLabel endDateLabel;
      private UltraDateTimeEditor endDateEditor;
      private UltraLabel startTimeLabel;
      private UltraDateTimeEditor startTimeEditor;
      private UltraLabel nextRunLabel;
      private UltraDateTimeEditor nextRunEditor;
      private UltraLabel lastRunLabel;
      private UltraDateTimeEditor lastRunEditor;
      private UltraButton runNowButton;
      private UltraCheckEditor enabledCheck;
      private UltraDateTimeEditor exportDateEditor;
      private UltraCheckEditor enableDateCheck;
      private UltraGrid connectionGrid;
      private ContextMenuStrip recipientsContextMenu;
      private ToolStripMenuItem removeRecipientMenuItem;
      private UltraTabPageControl tablesTabPage;
      private SplitContainer tablesSplitter;
      private UltraGrid tableFieldsGrid;
      private UltraGrid connectionInfoGrid;
      private UltraGrid tablesGrid;
      private UltraLabel tableNameLabel;
      private UltraLabel reportNameLabel;
      private UltraGroupBox hourlyGroup;
      private UltraLabel filterLabel;
      private UltraDateTimeEditor filterDateEditor;
      private UltraLabel sinceLabel;
      private UltraLabel limitLabel;
      private UltraNumericEditor limitEditor;
      private UltraGroupBox everyMinuteGroup;
      private UltraLabel offsetLabel;
      private UltraLabel pageLabel;
      private UltraNumericEditor pageEditor;
      private UltraGrid destinationGrid;
      private UltraButton addButton;
      private UltraButton editButton;
      private UltraButton deleteButton;
      private UltraTabPageControl propertiesTabPage;
      private PropertyGrid connectionPropertyGrid;
      private UltraGroupBox licenseGroupBox;
      private UltraTabControl detailTabControl;
      private UltraTabSharedControlsPage detailSharedPage;
      private UltraTabPageControl generalPage;
      private UltraTabPageControl schedulePage;
      private UltraTabPageControl exportPage;
      private UltraTabPageControl parametersPage;
      private UltraTabPageControl connectionsPage;
      private UltraTabPageControl recipientsPage;
      private UltraTabPageControl emptyReportPage;
      private UltraButton loadPreviewButton;
      private UltraGrid previewGrid;
      private UltraButton resetButton;
      /// <summary>
      /// Shows the result of CalculateNextDelivery for display only; SaveJob computes its own value
      /// into the job.
      /// </summary>
      private UltraDateTimeEditor dateEditor;
      /// <summary>
      /// The six schedule mode radios; OnScheduleRadioChanged clears the flags of the modes that
      /// were not clicked and enables only the group of the checked one.
      /// </summary>
      private RadioButton monthlyRadio;
      private RadioButton everyWeekRadio;
      private RadioButton dailyRadio;
      private RadioButton dayRadio;
      private RadioButton hourlyRadio;
      private RadioButton everyMinuteRadio;
      private UltraButton analyseReportButton;
      private UltraCheckEditor pdfCheck;
      private UltraCheckEditor excelCheck;
      private UltraCheckEditor wordCheck;
      private UltraCheckEditor csvCheck;
      private UltraCheckEditor htmlCheck;
      private UltraCheckEditor xmlCheck;
      private UltraCheckEditor textCheck;
      private UltraPanel formatPanel;
      /// <summary>
      /// Binding for the job's parameters. Its Current is the parameter that UpdateParameterEditors
      /// configures, and valuesBindingSource is chained to it.
      /// </summary>
      private BindingSource jobParameterBindingSource;
      private UltraGroupBox valueGroup;
      private UltraGroupBox parameterValueGroup;
      private UltraCheckEditor booleanValueCheck;
      private UltraCurrencyEditor amountEditor;
      private UltraDateTimeEditor dateValueEditor;
      private UltraDateTimeEditor dateTimeValueEditor;
      private UltraNumericEditor copiesEditor;
      private UltraNumericEditor integerValueEditor;
      private UltraTextEditor textValueEditor;
      private UltraDateTimeEditor timeValueEditor;
      /// <summary>
      /// Filled with the option numbers 0 to 3 in PopulateEmptyReportOptions and bound to the job's
      /// empty-report option.
      /// </summary>
      private UltraComboEditor emptyReportHandlingCombo;
      private UltraPictureBox logoPicture;
      private UltraPanel logoPanel;
      private System.Windows.Forms.Label logoLabel;
      private UltraPanel buttonPanel;
      private UltraButton closeButton;
      private UltraGroupBox multipleValuesGroup;
      private UltraButton helpButton;
      /// <summary>
      /// Shows the multiple values of the selected parameter; the constructor hides its column
      /// headers and row selectors so it looks like a plain list.
      /// </summary>
      private UltraGrid listGrid;
      private UltraNumericEditor multipleIntegerEditor;
      /// <summary>
      /// Chained to jobParameterBindingSource with DataMember JobParameterMultipleValue so it
      /// follows the selected parameter; PopulateEmptyReportOptions and SyncJobParameters set up
      /// that chain.
      /// </summary>
      private BindingSource valuesBindingSource;
      private ContextMenuStrip valuesContextMenu;
      private ToolStripMenuItem removeValueMenuItem;
      private UltraTextEditor multipleTextEditor;
      private UltraButton searchButton;
      private UltraDateTimeEditor dateTimeRangeStartEditor;
      private UltraDateTimeEditor dateTimeRangeEndEditor;
      private UltraDateTimeEditor rangeEndEditor;
      private UltraDateTimeEditor dateRangeStartEditor;
      private UltraLabel rangeEndLabel;
      private UltraLabel dateTimeRangeEndLabel;
      private UltraLabel rangeStartLabel;
      private UltraLabel dateTimeRangeStartLabel;
      private UltraButton reloadButton;
      private UltraTabPageControl valuesTabPage;
      private UltraGroupBox notifyOptionsGroup;
      private UltraTextEditor hostEditor;
      private UltraTextEditor passwordEditor;
      private UltraTextEditor userEditor;
      private UltraTextEditor serverEditor;
      private UltraOptionSet modeOptionSet;
      private UltraToolTipManager toolTipManager;
      private UltraCheckEditor lastDayOfMonthCheck;
      private UltraGrid ugNotifyRecipient;
      private UltraGroupBox dayGroup;
      private UltraGroupBox dynamicDateGroup;
      /// <summary>
      /// Plain wrapper around the job field; all code below reads and writes the job through it.
      /// </summary>
      private Job Job
      {
         get
         {
            return this.job;
         }
         set
         {
            this.job = value;
         }
      }
      /// <summary>
      /// Fills the connection, parameter and table analysis grids from the report named in
      /// reportPathEditor, not from Job.SourceFile, and writes nothing to the job. The loaded
      /// ReportDocument is only used for this display.
      /// </summary>
      private void LoadReportGrids()
      {
         ReportDocument rpt = new ReportDocument();
         rpt.Load(this.reportPathEditor.Text);

         // The report's collections are copied into typed lists so each grid binds to the
         // properties of the element type.
         List<InternalConnectionInfo> JobConnectionInfoList = new List<InternalConnectionInfo>();
         foreach (InternalConnectionInfo item in rpt.DataSourceConnections)
         {
            JobConnectionInfoList.Add(item);
         }

         this.reportConnectionGrid.DataSource = JobConnectionInfoList;
         this.reportConnectionGrid.DataBind();
         this.reportConnectionGrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

         List<ParameterField> ReportParameterFieldList = new List<ParameterField>();
         foreach (ParameterField item in rpt.ParameterFields)
         {
            ReportParameterFieldList.Add(item);
         }

         this.parameterFieldGrid.DataSource = ReportParameterFieldList;
         this.parameterFieldGrid.DataBind();
         this.parameterFieldGrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

         // Tables of the main report only; subreport tables do not appear in this grid.
         List<Table> ReportTableList = new List<Table>();
         foreach (Table item in rpt.Database.Tables)
         {
            ReportTableList.Add(item);
         }
         this.tablesGrid.DataSource = ReportTableList;
         this.tablesGrid.DataBind();
         this.tablesGrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
      }
      /// <summary>
      /// Replaces the job's connections with one row per data source connection of the report and
      /// of each of its subreports. Existing rows are deleted through bll first, so the result
      /// mirrors only the given report.
      /// </summary>
      private void SyncJobConnections(ReportDocument rpt)
      {
         if (Job.JobConnection != null)
         {
            // The collection is copied with ToList so the deletes do not run while that same
            // collection is being enumerated.
            foreach (JobConnection item in Job.JobConnection.ToList())
            {
               bll.DeleteJobConnection(item);
            }
         }

         // Passwords are stored as the report returns them; SaveJob later encrypts every password
         // that is not the marker string.
         foreach (InternalConnectionInfo item in rpt.DataSourceConnections)
         {
            var jobConnection = new JobConnection();
            jobConnection.ServerName = item.ServerName;
            jobConnection.DatabaseName = item.DatabaseName;
            jobConnection.UserID = item.UserID;
            jobConnection.Password = item.Password;
            jobConnection.IntegratedSecurity = item.IntegratedSecurity;
            jobConnection.Job = Job;
            bll.AddJobConnection(jobConnection);
         }

         // Each subreport connection becomes its own row, so a source shared by the main report
         // and a subreport yields two rows with the same server and database.
         foreach (var subreport in rpt.Subreports)
         {
            foreach (InternalConnectionInfo item in ((CrystalDecisions.CrystalReports.Engine.ReportDocument)subreport).DataSourceConnections)
            {
               var jobConnection = new JobConnection();
               jobConnection.DatabaseName = item.DatabaseName;
               jobConnection.IntegratedSecurity = item.IntegratedSecurity;
               jobConnection.Password = item.Password;
               jobConnection.ServerName = item.ServerName;
               jobConnection.UserID = item.UserID;
               jobConnection.Job = Job;
               bll.AddJobConnection(jobConnection);
            }
         }
         // Refreshes the bound editors so the connection grid shows the new rows.
         jobBindingSource.ResetBindings(false);
      }
      /// <summary>
      /// Replaces the job's parameters with one JobParameter per unlinked parameter definition of
      /// the report. Values entered for the old parameters are lost here; ApplyParameterValues
      /// copies them back afterwards.
      /// </summary>
      private void SyncJobParameters(ReportDocument rpt)
      {
         // All multiple values are deleted in their own pass before any parameter, so no parameter
         // is removed while its values still exist.
         if (Job.JobParameter != null)
         {
            //Job Parameter Multiple Values
            foreach (var item in Job.JobParameter.ToList())
            {
               foreach (var value in item.JobParameterMultipleValue.ToList())
               {
                  bll.DeleteJobParameterMultipleValue(value);
               }
            }

            //Job Parameter
            foreach (var item in Job.JobParameter.ToList())
            {
               bll.DeleteJobParameter(item);
            }
         }

         // Parameter definitions for which IsLinked() is true are skipped, so only parameters the
         // job has to supply itself are stored.
         foreach (ParameterFieldDefinition item in rpt.DataDefinition.ParameterFields)
         {
            if (!item.IsLinked())
            {
               var jobParameter = new JobParameter();
               jobParameter.Name = item.Name;
               jobParameter.ReportName = item.ReportName;
               // Builds the type name that UpdateParameterEditors and UpdateParameterValues switch
               // on: StringParameter becomes "String" and then "Text", BooleanParameter becomes
               // "Bool", and NumberParameter, DateParameter, DateTimeParameter, TimeParameter and
               // CurrencyParameter become "Number", "Date", "DateTime", "Time" and "Currency".
               jobParameter.Type = item.ParameterValueKind.ToString().Replace("Parameter", "").Replace("String", "Text").Replace("Boolean", "Bool");
               jobParameter.EnableAllowMultipleValue = item.EnableAllowMultipleValue;

               // RangeValue is stored as "Range"; any other kind keeps its enum name, for example
               // "DiscreteAndRangeValue", and the editors treat that as discrete because they only
               // test for "Range".
               jobParameter.DiscreteOrRangeKind = item.DiscreteOrRangeKind == DiscreteOrRangeKind.RangeValue ? "Range" : item.DiscreteOrRangeKind.ToString();
               jobParameter.Job = Job;
               bll.AddJobParameter(jobParameter);
            }
         }

         // Mono's BindingSource cannot resolve the values list of a parameter list that was empty
         // and is filled now, so the values list is unchained around the reset and chained again.
         valuesBindingSource.DataSource = null;
         jobBindingSource.ResetBindings(false);
         valuesBindingSource.DataSource = jobParameterBindingSource;
         valuesBindingSource.DataMember = "JobParameterMultipleValue";
      }
      private void Placeholder()
      {
      }
      /// <summary>
      /// Loads the job's source file and rebuilds its connections and parameters from it, in that
      /// order.
      /// </summary>
      private void ReadReportSources()
      {
         ReportDocument rpt = new ReportDocument();
         try
         {
            rpt.Load(Job.SourceFile);
         }
         catch (Exception ex)
         {
            // On a load failure the message is shown and the job's connections and parameters stay
            // as they were.
            MessageBox.ShowDialog(ex.Message);
            return;
         }

         // Both syncs delete before they add, so afterwards the lists contain only what this
         // report defines.
         SyncJobConnections(rpt);
         SyncJobParameters(rpt);
         Placeholder();
      }
      /// <summary>
      /// Prepares the job for storage and hands bll to SaveChanges; each step works on the entities
      /// bll already tracks.
      /// </summary>
      private void SaveJob()
      {
         // Strips outer blanks and semicolons from the address lists; for example "a@x; b@y; "
         // becomes "a@x; b@y", and "a@x ;" becomes "a@x". Semicolons between addresses are kept,
         // and null stays null.
         Job.MailTo = Job.MailTo == null ? null : Job.MailTo.Trim().Trim(';').Trim();
         Job.MailCc = Job.MailCc == null ? null : Job.MailCc.Trim().Trim(';').Trim();
         Job.MailBcc = Job.MailBcc == null ? null : Job.MailBcc.Trim().Trim(';').Trim();

         // SaveSettings only changes the Setting entity fetched from bll, so it runs before the
         // final SaveChanges that receives that same bll.
         SaveSettings();
         UpdateParameterValues();

         // Works only on the job's connection rows; a job without connections skips the password
         // handling.
         if (Job.JobConnection != null)
         {
            foreach (var item in Job.JobConnection)
            {
               item.ServerName = item.ServerName;
               item.DatabaseName = item.DatabaseName;
               item.UserID = item.UserID;
               // Bearbeiten replaced each loaded password with this marker, so a row still holding
               // it was not edited. A separate BusinessLayer reads the stored row, whose password
               // is already encrypted, and that value is put back unchanged.
               if (item.Password == "*****")
               {
                  using (BusinessLayer bll = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString))
                  {
                     item.Password = bll.GetJobConnectionByID(item.ID).Password;
                  }
               }
               else
               {
                  // Any other non-null password counts as plain text typed in or read from the
                  // report and is encrypted now; a null password stays null.
                  item.Password = item.Password == null ? null : stringCipher.Encrypt(item.Password, AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseConnectionStringPw);
               }
            }
         }

         using (ReportOrganizerManager mgr = new ReportOrganizerManager())
         {
            // The next export time is computed from the current clock with the settings just made,
            // so it always reflects the saved schedule.
            Job.DatumNextExportAfter = mgr.CalculateNextDelivery(Job, DateTime.Now);
         }

         // Runs last so that the trimmed addresses, settings, parameter values, passwords and next
         // export time are all included.
         SaveChanges(bll);
      }
      /// <summary>
      /// Writes each parameter's typed field into its Value string, chosen by Type. A type that
      /// matches no branch keeps its old Value, and calling it again gives the same result, so the
      /// many handlers that call it can do so in any order.
      /// </summary>
      private void UpdateParameterValues()
      {
         foreach (var item in Job.JobParameter)
         {
            if (item.Type == "Text")
            {
               item.Value = item.String;
               // Once a Text parameter has at least one value in its list, Value is overwritten
               // with the literal text "System.String[]" instead of the single String.
               if (item.JobParameterMultipleValue.Count > 0)
               {
                  item.Value = "System.String[]";
               }
            }
            if (item.Type == "Number")
            {
               // For example a Number of 42 gives "42"; a null Number gives a null Value.
               item.Value = item.Number == null ? null : item.Number.ToString();
               if (item.JobParameterMultipleValue.Count > 0)
               {
                  item.Value = "System.String[]";
               }
            }
            if (item.Type == "Date")
            {
               // A non-empty DynamicParameter wins over a fixed date: a DynamicParameter of D with
               // a DynamicParameterValue of -1 gives "D|-1". With neither set, Value is left
               // unchanged rather than cleared.
               if (item.DynamicParameter != null && item.DynamicParameter != "")
               {
                  item.Value = item.DynamicParameter + "|" + item.DynamicParameterValue.ToString();
               }
               else if (item.Date != null)
               {
                  // ToShortDateString follows the current culture, so the stored text depends on
                  // the machine's date format.
                  item.Value = item.Date.Value.ToShortDateString();
               }
            }
            if (item.Type == "Bool")
            {
               item.Value = item.Bool == null ? null : item.Bool.ToString();
            }
            if (item.Type == "DateTime")
            {
               if (item.DynamicParameter != null && item.DynamicParameter != "")
               {
                  // Same rule as for Date, with the full DateTime text used when no dynamic value
                  // is set.
                  item.Value = item.DynamicParameter + "|" + item.DynamicParameterValue.ToString();
               }
               else if (item.DateTime != null)
               {
                  item.Value = item.DateTime == null ? null : item.DateTime.ToString();
               }
            }
            if (item.Type == "Currency")
            {
               item.Value = item.Currency == null ? null : item.Currency.ToString();
            }
            // Range fields such as DateRangeStart are not written to Value by any branch; only
            // single values are folded in.
            if (item.Type == "Time")
            {
               item.Value = item.Time == null ? null : item.Time.Value.ToShortTimeString();
            }
         }
      }

        /// <summary>
        /// Starts a new job with every month and weekday enabled, each interval set to 1, all
        /// schedule times at 08:00 today and mail and empty-report defaults taken from the stored
        /// settings.
        /// </summary>
        public void CreateNewJob()
        {
            Job = new Job();
            // Empty lists are created so later code can iterate and add destinations and
            // parameters without null checks.
            Job.JobParameter = new List<JobParameter>();
            Job.JobDestination = new List<JobDestination>();
            // The job is bound and added to bll before the defaults are set; the ResetBindings
            // call further down makes the editors show those defaults.
            jobBindingSource.Add(Job);
            bll.AddJob(Job);
            Job.Monthly_Month_Jan = true;
            Job.Monthly_Month_Feb = true;
            Job.Monthly_Month_Mar = true;
            Job.Monthly_Month_Apr = true;
            Job.Monthly_Month_May = true;
            Job.Monthly_Month_Jun = true;
            Job.Monthly_Month_Jul = true;
            Job.Monthly_Month_Aug = true;
            Job.Monthly_Month_Sep = true;
            Job.Monthly_Month_Oct = true;
            Job.Monthly_Month_Nov = true;
            Job.Monthly_Month_Dec = true;
            Job.Weekly_Weekday_Monday = true;
            Job.Weekly_Weekday_Tuesday = true;
            Job.Weekly_Weekday_Wednesday = true;
            Job.Weekly_Weekday_Thursday = true;
            Job.Weekly_Weekday_Friday = true;
            Job.Weekly_Weekday_Saturday = true;
            Job.Weekly_Weekday_Sunday = true;
            Job.Daily_Weekday_Friday = true;
            Job.Daily_Weekday_Monday = true;
            Job.Daily_Weekday_Saturday = true;
            Job.Daily_Weekday_Sunday = true;
            Job.Daily_Weekday_Thursday = true;
            Job.Daily_Weekday_Tuesday = true;
            Job.Daily_Weekday_Wednesday = true;
            Job.EveryMinute_Every_x_Minute = 1;
            Job.Hourly_Every_x_Hour = 1;
            Job.Daily_Every_x_Day = 1;
            Job.Monthly_Every_x_DayOfMonth = 1;
            Job.Weekly_Every_x_Week = 1;
            Job.Day_DateTime = DateTime.Now;
            // Today's date at 08:00:00; if the form is opened at 14:35 this time already lies in
            // the past, and CalculateNextDelivery works from it as given.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0, 0);
            Job.EveryMinute_DateTime = dt;
            Job.Hourly_DateTime = dt;
            Job.Daily_Time = dt;
            Job.Weekly_Time = dt;
            Job.Monthly_Time = dt;
            Job.Monthly_IsLastDayOfMonth = false;
            // Sender and recipient are taken from the last saved job, as remembered by
            // SaveSettings, only when the job has no value yet.
            Setting setting = bll.GetSetting();
            if (setting.LastFromEmail != null && Job.MailFrom == null)
            {
                Job.MailFrom = setting.LastFromEmail;
            }
            if (setting.LastToEmail != null && Job.MailTo == null)
            {
                Job.MailTo = setting.LastToEmail;
            }
            // The empty-report option and its notification text come from the settings, so the
            // combo shows the stored default.
            Job.EmptyReportHandlingOption = setting.EmptyReportHandlingOption;
            Job.EmptyReportNotifyBody = setting.EmptyReportNotifyBody;
            Job.EmptyReportNotifySubject = setting.EmptyReportNotifySubject;
            jobBindingSource.ResetBindings(false);
            // The file dialog starts in the folder of the last chosen report, or in the
            // application folder when none is remembered.
            if (bll.GetSetting().LastReportFolder != null)
            {
                openFileDialog.InitialDirectory = bll.GetSetting().LastReportFolder;
            }
            else
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }
        /// <summary>
        /// Loads an existing job by its ID and binds it. Multiple values of each parameter are
        /// loaded explicitly with Entry(...).Collection(...).Load() so the values list and
        /// UpdateParameterValues see them.
        /// </summary>
        public void Bearbeiten(int ID)
        {
            Job = bll.GetJobByID(ID);
            foreach (JobParameter item in Job.JobParameter)
            {
                bll.Db.Entry(item).Collection(x => x.JobParameterMultipleValue).Load();
            }
            foreach (JobConnection jobConnection in Job.JobConnection)
            {
                jobConnection.ServerName = jobConnection.ServerName;
                jobConnection.DatabaseName = jobConnection.DatabaseName;
                jobConnection.UserID = jobConnection.UserID;
                // The stored password is replaced by a fixed marker string so the encrypted value
                // is never shown in the connection grid; SaveJob keeps the stored password for it.
                jobConnection.Password = "*****";
            }
            // The job is bound after the passwords were masked, so the connection grid never
            // receives the stored value.
            jobBindingSource.Add(Job);
            jobBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Shows or hides the parts of the form controlled by LicenseEnableFeature10: the license
        /// group, the column chooser buttons of three grids, the tab with key tpgTrigger and
        /// addValueButton.
        /// </summary>
        private void ApplyLicenseFeatures()
        {
            if (AppState.ApplicationContext.Instance.GetSettings().LicenseEnableFeature10)
            {
                licenseGroupBox.Visible = true;
                destinationGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
                destinationGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
                connectionGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
                ugNotifyRecipient.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
                detailTabControl.Tabs["tpgTrigger"].Visible = true;
                addValueButton.Visible = true;
            }
            else
            {
                licenseGroupBox.Visible = false;
                destinationGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                connectionGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                ugNotifyRecipient.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                addValueButton.Visible = false;
                detailTabControl.Tabs["tpgTrigger"].Visible = false;
                addValueButton.Visible = false;
            }
        }
        /// <summary>
        /// The business layer is created before InitializeComponent, so it exists while the
        /// designer code wires up the controls.
        /// </summary>
        public frmJobAdd()
        {
            bll = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            stringCipher = new StringCipher.StringCipher();
            InitializeComponent();
            Styler.Standards(this.Controls);
            bll = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            // listGrid has no row selectors and no column headers, so it shows the values as a
            // bare list.
            listGrid.DisplayLayout.Override.RowSelectorStyle = HeaderStyle.Default;
            listGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            listGrid.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }
        /// <summary>
        /// Runs after the job is bound: it applies the license features, fills the empty-report
        /// combo and chains the values list.
        /// </summary>
        private void PopulateEmptyReportOptions(object sender, EventArgs e)
        {
            ApplyLicenseFeatures();
            // Each item stores the option number the delivery reads (0-3) as its data value, so
            // the number is what is saved with the job; the text is only shown.
            emptyReportHandlingCombo.Items.Add(0, "Normal senden");
            emptyReportHandlingCombo.Items.Add(1, "Ohne Anhang senden");
            emptyReportHandlingCombo.Items.Add(2, "Nicht senden");
            emptyReportHandlingCombo.Items.Add(3, "Ohne Anhang mit Hinweis senden");
            // The job was bound before the items existed, so its option is shown again now.
            jobBindingSource.ResetBindings(false);
            // The values list follows the chosen parameter. It is chained only now that the job is
            // bound: Mono's BindingSource cannot resolve a member of a related source without data.
            if (Job != null)
            {
                valuesBindingSource.DataSource = jobParameterBindingSource;
                valuesBindingSource.DataMember = "JobParameterMultipleValue";
            }
        }
        /// <summary>
        /// Folds the parameter values, saves, and sets DialogResult to OK, which closes the form
        /// when it is shown as a dialog.
        /// </summary>
        private void SaveButtonClick(object sender, EventArgs e)
        {
            UpdateParameterValues();
            SaveJob();
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Remembers the report folder and the last sender and recipient for the next CreateNewJob.
        /// A null field leaves the earlier remembered value in place.
        /// </summary>
        private void SaveSettings()
        {
            Setting setting = bll.GetSetting();
            if (Job.SourceFile != null)
            {
                // For example a source file Sales.rpt in a folder Reports stores that folder, and
                // the file dialog opens there next time.
                setting.LastReportFolder = Path.GetDirectoryName(Job.SourceFile);
            }
            if (Job.MailFrom != null)
            {
                setting.LastFromEmail = Job.MailFrom;
            }
            if (Job.MailTo != null)
            {
                setting.LastToEmail = Job.MailTo;
            }
        }
        /// <summary>
        /// Sets DialogResult to Cancel; this method writes nothing itself.
        /// </summary>
        private void CancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Folds the edited values into Value and refreshes the bound editors without saving.
        /// </summary>
        private void ApplyChangesClick(object sender, EventArgs e)
        {
            UpdateParameterValues();
            jobBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Shows the attributes and logon properties of the connection selected in the analysis
        /// grid; it does nothing when no row is active.
        /// </summary>
        private void ShowConnectionDetails(object sender, EventArgs e)
        {
            if (reportConnectionGrid.ActiveRow == null)
            {
                return;
            }
            InternalConnectionInfo internalConnectionInfo = (InternalConnectionInfo)reportConnectionGrid.ActiveRow.ListObject;
            attributesGrid.DataSource = internalConnectionInfo.Attributes;
            attributesGrid.DataBind();
            attributesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            logonPropertiesGrid.DataSource = internalConnectionInfo.LogonProperties;
            logonPropertiesGrid.DataBind();
            logonPropertiesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
        /// <summary>
        /// Rebuilds the current and default value grids for the parameter selected in the analysis
        /// grid each time the selection changes.
        /// </summary>
        private void ShowParameterValues(object sender, EventArgs e)
        {
            if (parameterFieldGrid.ActiveRow == null)
            {
                return;
            }
            ParameterField parameterField = (ParameterField)parameterFieldGrid.ActiveRow.ListObject;
            List<ParameterDiscreteValue> cd = new List<ParameterDiscreteValue>();
            // The report's value collections are cast to ArrayList and copied into typed lists so
            // the grids bind to ParameterDiscreteValue columns; range values are left out.
            foreach (ParameterDiscreteValue item in ((ArrayList)parameterField.CurrentValues).OfType<ParameterDiscreteValue>())
            {
                cd.Add(item);
            }
            currentValuesGrid.DataSource = cd;
            currentValuesGrid.DataBind();
            currentValuesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            List<ParameterDiscreteValue> dd = new List<ParameterDiscreteValue>();
            foreach (ParameterDiscreteValue item2 in ((ArrayList)parameterField.DefaultValues).OfType<ParameterDiscreteValue>())
            {
                dd.Add(item2);
            }
            defaultValuesGrid.DataSource = dd;
            defaultValuesGrid.DataBind();
            defaultValuesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
        /// <summary>
        /// Reloads the report while keeping the values entered so far. The copy in param holds the
        /// parameter objects from before ReadReportSources replaced them, and the loops copy their
        /// values onto the fresh parameters.
        /// </summary>
        private void ApplyParameterValues(object sender, EventArgs e)
        {
            List<JobParameter> param = new List<JobParameter>();
            param.AddRange(Job.JobParameter);
            ReadReportSources();
            // In these loops newItem is an entry from the earlier copy and oldItem a parameter
            // created by the reload, so values flow from newItem to oldItem.
            foreach (var newItem in param)
            {
                foreach (var oldItem in Job.JobParameter.ToList())
                {
                    // Matching uses name and type only. A Text parameter Region with "North" keeps
                    // that value if the report still has Region as a string, but loses it if
                    // Region is now a number. ReportName is ignored, so same-named parameters of
                    // two subreports both receive the value.
                    if (oldItem.Name == newItem.Name && newItem.Type == oldItem.Type)
                    {
                        oldItem.Bool = newItem.Bool;
                        oldItem.Currency = newItem.Currency;
                        oldItem.Date = newItem.Date;
                        oldItem.DateRangeEnd = newItem.DateRangeEnd;
                        oldItem.DateRangeStart = newItem.DateRangeStart;
                        oldItem.DateTime = newItem.DateTime;
                        oldItem.DateTimeRangeEnd = newItem.DateTimeRangeEnd;
                        oldItem.DateTimeRangeStart = newItem.DateTimeRangeStart;
                        oldItem.DiscreteOrRangeKind = newItem.DiscreteOrRangeKind;
                        oldItem.DynamicParameter = newItem.DynamicParameter;
                        oldItem.DynamicParameterValue = newItem.DynamicParameterValue;
                        oldItem.EnableAllowMultipleValue = newItem.EnableAllowMultipleValue;
                        // The earlier multiple-value collection object itself is assigned to the
                        // fresh parameter; its items are not copied one by one.
                        oldItem.JobParameterMultipleValue = newItem.JobParameterMultipleValue;
                        oldItem.Number = newItem.Number;
                        oldItem.String = newItem.String;
                        oldItem.Time = newItem.Time;
                        oldItem.Value = newItem.Value;
                    }
                }
            }
            // Marks two tabs red so the user looks at the reloaded settings; OnMainTabChanged
            // resets the colour only for the tabs with keys tpTabJobParameters and tpTabMails.
            detailTabControl.Tabs["tbgDataBase"].Appearance.ForeColor = Color.Red;
            detailTabControl.Tabs["grbPlaceholderReport"].Appearance.ForeColor = Color.Red;
            MessageBox.ShowDialog("Settings imported", frmMessageBox.eTyps.Info);
        }
        /// <summary>
        /// Only fills the analysis grids; the job is not changed.
        /// </summary>
        private void AnalyseReportClick(object sender, EventArgs e)
        {
            LoadReportGrids();
        }
        public void fensterBenachrichtigen()
        {
        }
        /// <summary>
        /// Creates a destination linked to the job and adds it to Job.JobDestination only when the
        /// dialog returns OK.
        /// </summary>
        private void AddDestinationClick(object sender, EventArgs e)
        {
            JobDestination jobDestination = new JobDestination();
            jobDestination.Job = Job;
            frmJobDestinationAdd frmJobDestinationAdd = new frmJobDestinationAdd();
            frmJobDestinationAdd.InitializeNew(jobDestination);
            if (frmJobDestinationAdd.ShowDialog() == DialogResult.OK)
            {
                Job.JobDestination.Add(jobDestination);
                jobBindingSource.ResetBindings(false);
            }
            // The dialog is disposed on both outcomes.
            frmJobDestinationAdd.Dispose();
        }
        /// <summary>
        /// Opens one edit dialog per selected destination row, one after another, editing each
        /// JobDestination object in place.
        /// </summary>
        private void EditDestinationClick(object sender, EventArgs e)
        {
            foreach (UltraGridRow item in destinationGrid.Selected.Rows)
            {
                JobDestination jobDestination = (JobDestination)item.ListObject;
                frmJobDestinationAdd frmJobDestinationAdd = new frmJobDestinationAdd();
                frmJobDestinationAdd.Bearbeiten(jobDestination);
                if (frmJobDestinationAdd.ShowDialog() == DialogResult.OK)
                {
                    jobBindingSource.ResetBindings(false);
                }
                frmJobDestinationAdd.Dispose();
            }
        }
        /// <summary>
        /// Deletes each selected destination through bll and then refreshes the bindings once.
        /// </summary>
        private void DeleteDestinationClick(object sender, EventArgs e)
        {
            foreach (UltraGridRow selectedRow in destinationGrid.Selected.Rows)
            {
                bll.DeleteJobDestination((JobDestination)selectedRow.ListObject);
            }
            jobBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// The first month of the quarter decides the new state: if January is true all three
        /// become false, otherwise, including when it is null, all three become true.
        /// </summary>
        private void ToggleMonthsJanToMar(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Jan = Job.Monthly_Month_Jan;
            // For a bool? this expression is true only when the value is exactly true, so null
            // counts as not set.
            flag = !(monthly_Month_Jan.GetValueOrDefault() == true & monthly_Month_Jan.HasValue);
            Job.Monthly_Month_Jan = flag;
            Job.Monthly_Month_Feb = flag;
            Job.Monthly_Month_Mar = flag;
            jobBindingSource.ResetBindings(false);
        }
        private void ToggleMonthsAprToJun(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Apr = Job.Monthly_Month_Apr;
            flag = !(monthly_Month_Apr.GetValueOrDefault() == true & monthly_Month_Apr.HasValue);
            Job.Monthly_Month_Apr = flag;
            Job.Monthly_Month_May = flag;
            Job.Monthly_Month_Jun = flag;
            jobBindingSource.ResetBindings(false);
        }
        private void ToggleMonthsJulToSep(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Jul = Job.Monthly_Month_Jul;
            flag = !(monthly_Month_Jul.GetValueOrDefault() == true & monthly_Month_Jul.HasValue);
            Job.Monthly_Month_Jul = flag;
            Job.Monthly_Month_Aug = flag;
            Job.Monthly_Month_Sep = flag;
            jobBindingSource.ResetBindings(false);
        }
        private void ToggleMonthsOctToDec(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Oct = Job.Monthly_Month_Oct;
            flag = !(monthly_Month_Oct.GetValueOrDefault() == true & monthly_Month_Oct.HasValue);
            Job.Monthly_Month_Oct = flag;
            Job.Monthly_Month_Nov = flag;
            Job.Monthly_Month_Dec = flag;
            jobBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Only January decides: with January true and February false, all twelve months become
        /// false.
        /// </summary>
        private void ToggleAllMonths(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Jan = Job.Monthly_Month_Jan;
            flag = !(monthly_Month_Jan.GetValueOrDefault() == true & monthly_Month_Jan.HasValue);
            Job.Monthly_Month_Jan = flag;
            Job.Monthly_Month_Feb = flag;
            Job.Monthly_Month_Mar = flag;
            Job.Monthly_Month_Apr = flag;
            Job.Monthly_Month_May = flag;
            Job.Monthly_Month_Jun = flag;
            Job.Monthly_Month_Jul = flag;
            Job.Monthly_Month_Aug = flag;
            Job.Monthly_Month_Sep = flag;
            Job.Monthly_Month_Oct = flag;
            Job.Monthly_Month_Nov = flag;
            Job.Monthly_Month_Dec = flag;
            jobBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Monday decides for the whole week: if Monday is true all seven days become false,
        /// otherwise all become true.
        /// </summary>
        private void ToggleWeeklyWeekdays(object sender, EventArgs e)
        {
            bool flag;
            bool? weekly_Weekday_Monday = Job.Weekly_Weekday_Monday;
            flag = !(weekly_Weekday_Monday.GetValueOrDefault() == true & weekly_Weekday_Monday.HasValue);
            Job.Weekly_Weekday_Monday = flag;
            Job.Weekly_Weekday_Tuesday = flag;
            Job.Weekly_Weekday_Wednesday = flag;
            Job.Weekly_Weekday_Thursday = flag;
            Job.Weekly_Weekday_Friday = flag;
            Job.Weekly_Weekday_Saturday = flag;
            Job.Weekly_Weekday_Sunday = flag;
            jobBindingSource.ResetBindings(false);
        }
        private void UpdateDateEditorEnabled(object sender, EventArgs e)
        {
            exportDateEditor.Enabled = enableDateCheck.Checked;
        }
    

        /// <summary>
        /// Shows the fields and logon information of the table selected in the analysis grid; it
        /// does nothing when no row is active.
        /// </summary>
        private void ShowTableDetails(object sender, EventArgs e)
        {
            if (tablesGrid.ActiveRow == null)
                return;

            Table table = (Table)tablesGrid.ActiveRow.ListObject;

            List<DatabaseFieldDefinition> li = new List<DatabaseFieldDefinition>();
            
            foreach (DatabaseFieldDefinition d in  table.Fields)
                li.Add(d);

            tableFieldsGrid.DataSource = li;
            tableFieldsGrid.DataBind();
            tableFieldsGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

            reportNameLabel.Text = table.LogOnInfo.ReportName;
            tableNameLabel.Text = table.LogOnInfo.TableName;
          

            // The same ConnectionInfo object goes into both the property grid and
            // connectionInfoGrid, so both show one connection.
            this.connectionPropertyGrid.SelectedObject = table.LogOnInfo.ConnectionInfo;
            connectionInfoGrid.DataSource = table.LogOnInfo.ConnectionInfo;
            connectionInfoGrid.DataBind();
            connectionInfoGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        /// <summary>
        /// Passes null arguments; EditConnection works on the grid's active row, not on the row in
        /// the event arguments.
        /// </summary>
        private void OnConnectionRowDoubleClick(object sender, DoubleClickRowEventArgs e)
        {
            EditConnection(null, null);
        }

        /// <summary>
        /// Edits the selected destination rows, the same as the edit button.
        /// </summary>
        private void OnDestinationRowDoubleClick(object sender, DoubleClickRowEventArgs e)
        {
            EditDestinationClick(null, null);
        }

        /// <summary>
        /// Opens the connection dialog on the JobConnection object behind the active row, so
        /// changes made in the dialog land directly on that object.
        /// </summary>
        private void EditConnection(object sender, EventArgs e)
        {
            if (connectionGrid.ActiveRow == null)
                return;

            JobConnection selectedJobConnection = (JobConnection)connectionGrid.ActiveRow.ListObject;

            frmJobConnectionAdd frmJobConnectionAdd = new frmJobConnectionAdd();
            frmJobConnectionAdd.JobConnectionOverride = selectedJobConnection;
            frmJobConnectionAdd.ShowDialog();
            frmJobConnectionAdd.Dispose();
        }

        /// <summary>
        /// Lets the user pick a report file, stores it as the source file, fills name, subject and
        /// mail text from it if empty, and rebuilds connections and parameters.
        /// </summary>
        private void BrowseSourceFile(object sender, EventArgs e)
        {
            // The file name is cleared so the dialog does not preselect the previous choice.
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
            {
               
                        Job.SourceFile = openFileDialog.FileName;
                        // For a file Sales.rpt, Name, MailSubject and MailTextHml each become
                        // "Sales" when they are null; values already set are kept.
                        if (Job.Name ==null)
                        {
                            Job.Name = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                        }
                        if (Job.MailSubject == null)
                        {
                            Job.MailSubject = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                        }
                        if (Job.MailTextHml == null)
                        {
                            Job.MailTextHml = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                        }
                // Unlike ApplyParameterValues, parameter values entered before are not carried
                // over to the rebuilt parameters.
                ReadReportSources();                
            }
        }
        /// <summary>
        /// Shows every parameter definition of the report named in reportPathEditor, including
        /// linked ones that SyncJobParameters skips.
        /// </summary>
        private void LoadReportParameters(object sender, EventArgs e)
        {
            ReportDocument reportDocument = new ReportDocument();
            reportDocument.Load(reportPathEditor.Text);
            List<ParameterFieldDefinition> parameterFields = new List<ParameterFieldDefinition>();
            foreach (ParameterFieldDefinition parameterField in reportDocument.DataDefinition.ParameterFields)
                parameterFields.Add(parameterField);

            previewGrid.DataSource = parameterFields;
            previewGrid.DataBind();
            previewGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
        private void OnNextDeliveryRefresh(object sender, EventArgs e)
        {
            CalculateNextDelivery();
        }

        /// <summary>
        /// Computes the next delivery from the current clock and shows it in dateEditor without
        /// changing the job.
        /// </summary>
        private void CalculateNextDelivery()
        {
            DateTime? nextDelivery = new DateTime?();
            using (ReportOrganizerManager orgmgr = new ReportOrganizerManager())
            {
                 nextDelivery = orgmgr.CalculateNextDelivery(Job, DateTime.Now);
            }
            dateEditor.Value = nextDelivery;
        }
        /// <summary>
        /// Clears the flag of every schedule mode whose radio was not the sender and then enables
        /// each group according to its radio. For example clicking hourlyRadio clears the five
        /// other mode flags and enables only hourlyGroup; the sender's own flag is not set here.
        /// </summary>
        private void OnScheduleRadioChanged(object sender, EventArgs e)
        {
            if (sender != everyMinuteRadio)
                Job.EveryMinute_IsEveryMinute = false;

            if (sender != hourlyRadio)
                Job.Hourly_IsHourly = false;

            if (sender != dayRadio)
                Job.Day_IsDay = false;

            if (sender != dailyRadio)
                Job.Daily_IsDaily = false;

            if (sender != everyWeekRadio)
                Job.Weekly_IsWeekly = false;

            if (sender != monthlyRadio)
                Job.Monthly_IsMonthly = false;

            everyMinuteGroup.Enabled = everyMinuteRadio.Checked;
            hourlyGroup.Enabled = hourlyRadio.Checked;
            dayGroup.Enabled= dayRadio.Checked;
            dailyGroup.Enabled= dailyRadio.Checked;
            weeklyGroup.Enabled = everyWeekRadio.Checked;
            monthlyGroup.Enabled = monthlyRadio.Checked;
        }
        /// <summary>
        /// Monday decides for the daily weekdays: if it is true all seven become false, otherwise
        /// all become true.
        /// </summary>
        private void ToggleAllWeekdays(object sender, EventArgs e)
        {
            bool fModeToSwitchTo = !(Job.Daily_Weekday_Monday == true);
            Job.Daily_Weekday_Monday = fModeToSwitchTo;
            Job.Daily_Weekday_Tuesday = fModeToSwitchTo;
            Job.Daily_Weekday_Wednesday = fModeToSwitchTo;
            Job.Daily_Weekday_Thursday = fModeToSwitchTo;
            Job.Daily_Weekday_Friday = fModeToSwitchTo;
            Job.Daily_Weekday_Saturday = fModeToSwitchTo;
            Job.Daily_Weekday_Sunday = fModeToSwitchTo;
            jobBindingSource.ResetBindings(false);     
        }

        private void OnParameterSelectionChanged(object sender, EventArgs e)
        {
            UpdateParameterEditors();
        }

        private void OnParameterDoubleClick(object sender, DoubleClickRowEventArgs e)
        {
            UpdateParameterEditors();
        }

        /// <summary>
        /// Shows the value editors that fit the type of the selected parameter and enables the
        /// matching group; for a type the switch does not know, every editor stays hidden and every
        /// group disabled.
        /// </summary>
        private void UpdateParameterEditors()
        {
            if (parameterValuesGrid.ActiveRow == null)
                return;

            // The parameter is read from jobParameterBindingSource.Current, while the null check
            // looks at the grid's ActiveRow. This relies on the grid being bound through
            // jobParameterBindingSource so that both point at the same row.
            JobParameter selectedJobParameter = (JobParameter)jobParameterBindingSource.Current;

            // Every editor, label and group is reset first so nothing from the previously selected
            // parameter stays visible.
            booleanValueCheck.Visible = false;
            amountEditor.Visible = false;
            dateValueEditor.Visible = false;
            dateTimeValueEditor.Visible = false;
            integerValueEditor.Visible = false;
            textValueEditor.Visible = false;
            timeValueEditor.Visible = false;
            dateTimeRangeEndEditor.Visible = false;
            dateTimeRangeStartEditor.Visible = false;
            dateRangeStartEditor.Visible = false;
            rangeEndEditor.Visible = false;
            dateTimeRangeStartLabel.Visible = false;
            dateTimeRangeEndLabel.Visible = false;
            rangeStartLabel.Visible = false;
            rangeEndLabel.Visible = false;

            parameterValueGroup.Enabled = false;
            dynamicDateGroup.Enabled = false;
            multipleValuesGroup.Enabled = false;

            multipleTextEditor.Visible = false;
            multipleIntegerEditor.Visible = false;

            // For example a Number parameter with multiple values allowed shows integerValueEditor
            // and multipleIntegerEditor, enables multipleValuesGroup and leaves
            // parameterValueGroup disabled.
            switch (selectedJobParameter.Type)
            {
                case "Bool":
                       booleanValueCheck.Visible = true;
                       parameterValueGroup.Enabled = true;
                       break;
                case "Text":
                    textValueEditor.Visible = true;
                    // Only String and Numeric parameters support value lists. With multiple values
                    // allowed, the list editor and its buttons are used instead of
                    // parameterValueGroup.
                    if (selectedJobParameter.EnableAllowMultipleValue == true)
                    {
                        multipleTextEditor.Visible = true;
                        multipleValuesGroup.Enabled = true;
                    }
                    else
                        parameterValueGroup.Enabled = true;
                    break;
                case "Date":
                    parameterValueGroup.Enabled = true;
                    // Any DiscreteOrRangeKind other than the exact text "Range", including null,
                    // is treated as discrete.
                    if (selectedJobParameter.DiscreteOrRangeKind == "Range")
                    {
                      dateRangeStartEditor.Visible = true;
                      rangeEndEditor.Visible = true;
                      rangeStartLabel.Visible = true;
                      rangeEndLabel.Visible = true;
                    }
                    else
                    {
                      dynamicDateGroup.Enabled = true;
                      dateValueEditor.Visible = true;
                    }
                    break;
                case "Time":
                    timeValueEditor.Visible = true;
                    parameterValueGroup.Enabled = true;
                    break;
                case "Number":
                    integerValueEditor.Visible = true;
                    if (selectedJobParameter.EnableAllowMultipleValue == true)
                    {
                        multipleValuesGroup.Enabled = true;
                        multipleIntegerEditor.Visible = true;
                    }
                    else
                        parameterValueGroup.Enabled = true;
                    break;
                case "Currency":
                    amountEditor.Visible = true;
                    parameterValueGroup.Enabled = true;
                    break;
                case "DateTime":
                    parameterValueGroup.Enabled = true;                    
                    if (selectedJobParameter.DiscreteOrRangeKind == "Range")
                    {
                        dateTimeRangeEndEditor.Visible = true;
                        dateTimeRangeStartEditor.Visible = true;
                        dateTimeRangeStartLabel.Visible = true;
                        dateTimeRangeEndLabel.Visible = true;

                    }
                    else
                    {
                        dateTimeValueEditor.Visible = true;
                        dynamicDateGroup.Enabled = true;
                    }
                    break;
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Handles the effects of selecting a detail tab: the parameter tab selects its first row
        /// and both tabs drop the red colour set by ApplyParameterValues.
        /// </summary>
        private void OnMainTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "tpTabJobParameters")
            {
                // Selecting the first row lets the editors match a parameter at once; with no
                // parameters nothing is selected.
                if (parameterValuesGrid.Rows.Count > 0)
                    parameterValuesGrid.Rows[0].Selected = true;

                detailTabControl.Tabs["tpTabJobParameters"].Appearance.ResetForeColor();
            }
            if (e.Tab.Key == "tpTabMails")
            {
                detailTabControl.Tabs["tpTabMails"].Appearance.ResetForeColor();
            }
        }
        
        
        /// <summary>
        /// Deletes the selected values of the current parameter through bll; it does nothing when
        /// listGrid has no active row.
        /// </summary>
        private void DeleteSelectedValues(object sender, EventArgs e)
        {
            if (listGrid.ActiveRow == null)
                return;

            foreach (UltraGridRow selectedRow in listGrid.Selected.Rows)
            {
            bll.DeleteJobParameterMultipleValue((JobParameterMultipleValue)selectedRow.ListObject);
            }

            jobParameterBindingSource.ResetBindings(false);

            // Folds the values again, so a Text parameter whose list is now empty gets its single
            // String back as Value instead of "System.String[]".
            UpdateParameterValues();
        }
       
        /// <summary>
        /// Appends a value to the parameter in the active row of parameterValuesGrid; callers must
        /// make sure that row exists, because it is used without a check.
        /// </summary>
        private void AddMultipleValue(string newValue)
        {
            var selectedjobparameter = (JobParameter)parameterValuesGrid.ActiveRow.ListObject;
            var newJobparametermultiplevalue = new JobParameterMultipleValue();
            newJobparametermultiplevalue.Value = newValue;
            selectedjobparameter.JobParameterMultipleValue.Add(newJobparametermultiplevalue);
            jobParameterBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Adds the content of the matching list editor to the selected parameter's value list and
        /// folds the values; it does nothing when no parameter row is active.
        /// </summary>
        private void CommitParameterValue(object sender, EventArgs e)
        {
            if (parameterValuesGrid.ActiveRow == null)
                return;

            JobParameter selectedJobParameter = (JobParameter)parameterValuesGrid.ActiveRow.ListObject;

            if (selectedJobParameter.Type== "Text")
            { 
            // The text is added as typed, including an empty string; selecting all of it
            // afterwards lets the next value replace it.
            AddMultipleValue(multipleTextEditor.Text);
            multipleTextEditor.Select();
            multipleTextEditor.SelectAll();
            }
          
            // An empty numeric editor holds no value, and nothing is added.
            if (selectedJobParameter.Type == "Number" && multipleIntegerEditor.Value != null)
            {
                AddMultipleValue(multipleIntegerEditor.Value.ToString());
                multipleIntegerEditor.Select();
                multipleIntegerEditor.SelectAll();
            }
                

            // After an add, Value of the parameter becomes "System.String[]" because its list is
            // no longer empty.
            UpdateParameterValues();
        }

        /// <summary>
        /// Enter adds the value; Handled stops the editor from processing the key further.
        /// </summary>
        private void OnValueKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitParameterValue(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter handling as OnValueKeyDown, for the list value editors.
        /// </summary>
        private void OnMultipleValueKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitParameterValue(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both handlers only fold the typed fields into Value again.
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            UpdateParameterValues();
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            UpdateParameterValues();
        }

        /// <summary>
        /// Opens the dynamic text form without an owner and without waiting for it.
        /// </summary>
        private void OpenDynamicTextForm(object sender, EventArgs e)
        {
            new frmDynamicText().Show();
        }
        /// <summary>
        /// Opens the folder of the source file through the shell, but only when a source file is
        /// set and its folder exists.
        /// </summary>
        private void OpenSourceFolder(object sender, EventArgs e)
        {
            if (Job.SourceFile != null && Job.SourceFile != "")
            {
                string directory = Path.GetDirectoryName(Job.SourceFile);

                if (Directory.Exists(directory))
                {
                    Process.Start(directory);
                }
            }
        }

        private void OnLastDayOfMonthCheckedChanged(object sender, EventArgs e)
        {
            // The day of month only applies when not the last day, so the editor is disabled while
            // last day is checked.
            dayOfMonthEditor.Enabled = !lastDayOfMonthCheck.Checked;
        }

        /// <summary>
        /// Releases the designer components before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
   }
}
