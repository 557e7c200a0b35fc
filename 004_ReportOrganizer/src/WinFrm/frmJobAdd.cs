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

namespace ReportOrganizer.WinFrm
{
   public partial class frmJobAdd : ReportForm, IIFensterBenachrichtiger
   {
      private BusinessLayer bll = null;
      private StringCipher.StringCipher stringCipher;
      private Job job;
      private IContainer components;
      private UltraPanel mainPanel;
      private UltraButton saveButton;
      private UltraButton cancelButton;
      private BindingSource jobBindingSource;
      private UltraTextEditor nameEditor;
      private UltraTextEditor commentEditor;
      private UltraTextEditor reportPathEditor;
      private UltraTabbedMdiManager tabbedMdiManager;
      private OpenFileDialog openFileDialog;
      private UltraTabControl tabControl;
      private UltraTabSharedControlsPage sharedControlsPage;
      private UltraTabPageControl connectionTabPage;
      private SplitContainer connectionSplitter;
      private UltraGrid attributesGrid;
      private UltraGrid logonPropertiesGrid;
      private UltraGrid connectionGrid2;
      private UltraTabPageControl parameterTabPage;
      private UltraPanel parameterPanel;
      private UltraGrid defaultValuesGrid;
      private UltraGrid parameterFieldGrid;
      private SplitContainer parameterSplitter;
      private UltraGrid currentValuesGrid;
      private UltraButton addValueButton;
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
      private UltraGroupBox deliveryGroup;
      private UltraGroupBox formatGroup;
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
      private UltraNumericEditor maxRowsEditor;
      private UltraLabel maxRowsLabel;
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
      private UltraTabPageControl recipientsTabPage;
      private SplitContainer recipientsSplitter;
      private UltraGrid contactsGrid;
      private UltraGrid connectionInfoGrid;
      private UltraGrid tablesGrid;
      private UltraLabel contactsLabel;
      private UltraLabel groupsLabel;
      private UltraGroupBox filterGroup;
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
      private UltraTabPageControl filtersPage;
      private UltraButton loadPreviewButton;
      private UltraGrid previewGrid;
      private UltraButton resetButton;
      private UltraDateTimeEditor dateEditor;
      private RadioButton everyDayRadio;
      private RadioButton everyWeekRadio;
      private RadioButton dailyRadio;
      private RadioButton dayRadio;
      private RadioButton weekRadio;
      private RadioButton customRadio;
      private UltraButton previewButton;
      private UltraCheckEditor pdfCheck;
      private UltraCheckEditor excelCheck;
      private UltraCheckEditor wordCheck;
      private UltraCheckEditor csvCheck;
      private UltraCheckEditor htmlCheck;
      private UltraCheckEditor xmlCheck;
      private UltraCheckEditor textCheck;
      private UltraPanel formatPanel;
      private BindingSource formatBindingSource;
      private UltraGroupBox valueGroup;
      private UltraGroupBox pageOptionsGroup;
      private UltraCheckEditor booleanValueCheck;
      private UltraCurrencyEditor amountEditor;
      private UltraDateTimeEditor dateValueEditor;
      private UltraDateTimeEditor dateTimeValueEditor;
      private UltraNumericEditor copiesEditor;
      private UltraNumericEditor integerValueEditor;
      private UltraTextEditor templateEditor;
      private UltraDateTimeEditor modifiedDateEditor;
      private UltraComboEditor formatComboBox;
      private UltraPictureBox logoPicture;
      private UltraPanel logoPanel;
      private System.Windows.Forms.Label logoLabel;
      private UltraPanel buttonPanel;
      private UltraButton closeButton;
      private UltraGroupBox buttonsGroup;
      private UltraButton helpButton;
      private UltraGrid listGrid;
      private UltraNumericEditor multipleIntegerEditor;
      private BindingSource valuesBindingSource;
      private ContextMenuStrip valuesContextMenu;
      private ToolStripMenuItem removeValueMenuItem;
      private UltraTextEditor multipleTextEditor;
      private UltraButton searchButton;
      private UltraDateTimeEditor rangeStartEditor;
      private UltraDateTimeEditor discreteDateEditor;
      private UltraDateTimeEditor rangeEndEditor;
      private UltraDateTimeEditor lastModifiedEditor;
      private UltraLabel rangeEndLabel;
      private UltraLabel discreteTimeLabel;
      private UltraLabel rangeStartLabel;
      private UltraLabel discreteDateLabel;
      private UltraButton reloadButton;
      private UltraTabPageControl valuesTabPage;
      private UltraGroupBox notifyOptionsGroup;
      private UltraTextEditor hostEditor;
      private UltraTextEditor passwordEditor;
      private UltraTextEditor userEditor;
      private UltraTextEditor serverEditor;
      private UltraOptionSet modeOptionSet;
      private UltraToolTipManager toolTipManager;
      private UltraCheckEditor noRepeatCheck;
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
      /// Fills the connection, parameter and table grids straight from the report file in the path
      /// box. A load failure here is not caught.
      /// </summary>
      private void LoadReportGrids()
      {
         ReportDocument rpt = new ReportDocument();
         rpt.Load(this.reportPathEditor.Text);

         List<InternalConnectionInfo> JobConnectionInfoList = new List<InternalConnectionInfo>();
         foreach (InternalConnectionInfo item in rpt.DataSourceConnections)
         {
            JobConnectionInfoList.Add(item);
         }

         this.connectionGrid2.DataSource = JobConnectionInfoList;
         this.connectionGrid2.DataBind();
         this.connectionGrid2.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

         List<ParameterField> ReportParameterFieldList = new List<ParameterField>();
         foreach (ParameterField item in rpt.ParameterFields)
         {
            ReportParameterFieldList.Add(item);
         }

         this.parameterFieldGrid.DataSource = ReportParameterFieldList;
         this.parameterFieldGrid.DataBind();
         this.parameterFieldGrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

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
      /// Replaces every stored connection of the job with the connections read from the report,
      /// including those of each subreport. Duplicates between main report and subreports are added
      /// again, once each.
      /// </summary>
      private void SyncJobConnections(ReportDocument rpt)
      {
         if (Job.JobConnection != null)
         {
            // ToList copies the collection first because deleting entries changes the collection
            // being iterated.
            foreach (JobConnection item in Job.JobConnection.ToList())
            {
               bll.DeleteJobConnection(item);
            }
         }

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

         // Subreports can have their own data sources, so their connections are stored with the
         // job as well.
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
         // Refreshes the bindings so the grids show the rebuilt connection list.
         jobBindingSource.ResetBindings(false);
      }
      /// <summary>
      /// Replaces every stored parameter of the job with those defined in the report. Any values
      /// entered earlier are lost.
      /// </summary>
      private void SyncJobParameters(ReportDocument rpt)
      {
         if (Job.JobParameter != null)
         {
            //Job Parameter Multiple Values
            foreach (var item in Job.JobParameter.ToList())
            {
               // Multiple values are deleted before their parent parameters, so no value is left
               // pointing at a deleted parameter.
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

         foreach (ParameterFieldDefinition item in rpt.DataDefinition.ParameterFields)
         {
            // Linked parameters are skipped because they get their values from the main report
            // rather than from the job.
            if (!item.IsLinked())
            {
               var jobParameter = new JobParameter();
               jobParameter.Name = item.Name;
               jobParameter.ReportName = item.ReportName;
               jobParameter.Type = item.ParameterValueKind.ToString();
               jobParameter.EnableAllowMultipleValue = item.EnableAllowMultipleValue;

               jobParameter.DiscreteOrRangeKind = item.DiscreteOrRangeKind.ToString();
               jobParameter.Job = Job;
               bll.AddJobParameter(jobParameter);
            }
         }

         jobBindingSource.ResetBindings(false);
      }
      private void Placeholder()
      {
      }
      /// <summary>
      /// Reloads the job's source report and rebuilds its connections and parameters. If the file
      /// cannot be loaded, the message is shown and the stored data stays untouched.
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
            MessageBox.ShowDialog(ex.Message);
            return;
         }

         SyncJobConnections(rpt);
         SyncJobParameters(rpt);
         Placeholder();
      }
      /// <summary>
      /// Normalises mail lists, writes settings and parameter values into the job, protects
      /// connection passwords, computes the next delivery and saves through the form's business
      /// layer.
      /// </summary>
      private void SaveJob()
      {
         // Whitespace is trimmed, then leading and trailing semicolons, then whitespace again, so
         // " a@x; b@x; " becomes "a@x; b@x". Semicolons in the middle are kept.
         Job.MailTo = Job.MailTo == null ? null : Job.MailTo.Trim().Trim(';').Trim();
         Job.MailCc = Job.MailCc == null ? null : Job.MailCc.Trim().Trim(';').Trim();
         Job.MailBcc = Job.MailBcc == null ? null : Job.MailBcc.Trim().Trim(';').Trim();

         // Settings and parameter values are written onto the job before the next delivery is
         // calculated and the changes are saved, so the saved job reflects the edited values.
         SaveSettings();
         UpdateParameterValues();

         if (Job.JobConnection != null)
         {
            foreach (var item in Job.JobConnection)
            {
               item.ServerName = item.ServerName;
               item.DatabaseName = item.DatabaseName;
               item.UserID = item.UserID;
               // A password equal to the five-asterisk mask means the user did not change it, so
               // the stored value is read back from the database by ID instead of saving the mask
               // itself.
               if (item.Password == "*****")
               {
                  // A short-lived business layer is opened on the license connection string just
                  // for reading the stored password and is disposed right after.
                  using (BusinessLayer bll = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString))
                  {
                     item.Password = bll.GetJobConnectionByID(item.ID).Password;
                  }
               }
               else
               {
                  // Any other non-null password is treated as newly entered plain text and is
                  // passed through the cipher with the license connection-string password before
                  // saving; null stays null.
                  item.Password = item.Password == null ? null : stringCipher.AddFlower(item.Password, AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseConnectionStringPw);
               }
            }
         }

         using (ReportOrganizerManager mgr = new ReportOrganizerManager())
         {
            // The next delivery time is computed from the job's current settings with the current
            // local time as the starting point.
            Job.DatumNextExportAfter = mgr.CalculateNextDelivery(Job, DateTime.Now);
         }

         SaveChanges(bll);
      }
      private void UpdateParameterValues()
      {
         // Each parameter is handled by the type text captured from the report's
         // ParameterValueKind. A type not listed here keeps its previous Value.
         foreach (var item in Job.JobParameter)
         {
            if (item.Type == "Text")
            {
               item.Value = item.String;
               if (item.JobParameterMultipleValue.Count > 0)
               {
                  // With any multiple values present, the single value is replaced by the literal
                  // text "System.String[]", and the real values live in JobParameterMultipleValue.
                  item.Value = "System.String[]";
               }
            }
            if (item.Type == "Number")
            {
               item.Value = item.Number == null ? null : item.Number.ToString();
               if (item.JobParameterMultipleValue.Count > 0)
               {
                  item.Value = "System.String[]";
               }
            }
            if (item.Type == "Date")
            {
               // If neither a dynamic name nor a date is set, Value is left unchanged rather than
               // cleared.
               if (item.DynamicParameter != null && item.DynamicParameter != "")
               {
                  // A dynamic date is stored as its name and its value joined by "|". It takes
                  // precedence over a fixed date whenever the dynamic name is non-empty.
                  item.Value = item.DynamicParameter + "|" + item.DynamicParameterValue.ToString();
               }
               else if (item.Date != null)
               {
                  // Fixed dates use the short date format of the current culture, so the stored
                  // text depends on the machine's regional settings.
                  item.Value = item.Date.Value.ToShortDateString();
               }
            }
            if (item.Type == "Boolean")
            {
               item.Value = item.Bool == null ? null : item.Bool.ToString();
            }
            if (item.Type == "DateTime")
            {
               if (item.DynamicParameter != null && item.DynamicParameter != "")
               {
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
            if (item.Type == "Time")
            {
               item.Value = item.Time == null ? null : item.Time.Value.ToShortTimeString();
            }
         }
      }
   }
}
