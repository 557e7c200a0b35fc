using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm.CrObj;
using StringCipher;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobAdd : ReportForm, IIFensterBenachrichtiger
    {
        public void CreateNewJob()
        {
            Job = new Job();
            Job.JobParameter = new List<JobParameter>();
            Job.JobDestination = new List<JobDestination>();
            // The job is added to the binding source and to the business layer before defaults are
            // set; the ResetBindings call at the end is what pushes the defaults into the bound
            // controls.
            jobBindingSource.Add(Job);
            _bll.AddJob(Job);
            // A new job starts with every month, every weekly day and every daily day selected,
            // and every interval at 1, so any frequency the user picks runs without further setup.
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
            // Day_DateTime takes the current moment, while the other trigger times are fixed to
            // 08:00 today.
            Job.Day_DateTime = DateTime.Now;
            // Today's date at 08:00:00.000, for example 08:00 on the day the dialog opens. One
            // value is shared by all five recurrence modes.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0, 0);
            Job.EveryMinute_DateTime = dt;
            Job.Hourly_DateTime = dt;
            Job.Daily_Time = dt;
            Job.Weekly_Time = dt;
            Job.Monthly_Time = dt;
            Job.Monthly_IsLastDayOfMonth = false;
            Setting setting = _bll.GetSetting();
            // Last-used addresses from the settings are filled in only if the job has none yet; a
            // null setting leaves the field empty.
            if (setting.LastFromEmail != null && Job.MailFrom == null)
            {
                Job.MailFrom = setting.LastFromEmail;
            }
            if (setting.LastToEmail != null && Job.MailTo == null)
            {
                Job.MailTo = setting.LastToEmail;
            }
            // Empty-report handling is always taken from the global settings for a new job,
            // overwriting any value the entity had.
            Job.EmptyReportHandlingOption = setting.EmptyReportHandlingOption;
            Job.EmptyReportNotifyBody = setting.EmptyReportNotifyBody;
            Job.EmptyReportNotifySubject = setting.EmptyReportNotifySubject;
            jobBindingSource.ResetBindings(false);
            // The file dialog opens in the last used report folder. With none stored it falls back
            // to the application directory.
            if (_bll.GetSetting().LastReportFolder != null)
            {
                openFileDialog.InitialDirectory = _bll.GetSetting().LastReportFolder;
            }
            else
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }
        public void Bearbeiten(int ID)
        {
            Job = _bll.GetJobByID(ID);
            // Multiple values are loaded explicitly for each parameter through the context, so the
            // grids can show them after the job is loaded.
            foreach (JobParameter item in Job.JobParameter)
            {
                _bll.db.Entry(item).Collection(x => x.JobParameterMultipleValue).Load();
            }
            foreach (JobConnection jobConnection in Job.JobConnection)
            {
                jobConnection.ServerName = jobConnection.ServerName;
                jobConnection.DatabaseName = jobConnection.DatabaseName;
                jobConnection.UserID = jobConnection.UserID;
                // The stored password is replaced by a fixed marker string so the encrypted value
                // is never shown in the connection grid.
                jobConnection.Password = "DoNotDecryy";
            }
            jobBindingSource.Add(Job);
            jobBindingSource.ResetBindings(false);
        }
        private void ApplyLicenseFeatures()
        {
            // Feature10 controls the license group, the column chooser buttons, the trigger tab
            // and the add-value button together; both branches must set the same controls to keep
            // the layout consistent when the license changes.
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
                // Without the license the column chooser button is replaced by a plain row
                // selector header. ColumnChooserEnabled is not reset here.
                destinationGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                connectionGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                ugNotifyRecipient.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                addValueButton.Visible = false;
                detailTabControl.Tabs["tpgTrigger"].Visible = false;
                addValueButton.Visible = false;
            }
        }
        public frmJobAdd()
        {
            // The business layer is created before InitializeComponent, so it exists for any
            // handler that runs while the designer code executes. It is created again afterwards.
            _bll = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            stringCipher = new StringCipher.StringCipher();
            InitializeComponent();
            Styler.Standards(this.Controls);
            _bll = new BusinessLayer(AppState.ApplicationContext.Instance.GetSettings().ConnectionString);
            // The list grid hides row selectors and column headers, so it shows only the values.
            listGrid.DisplayLayout.Override.RowSelectorStyle = HeaderStyle.Default;
            listGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            listGrid.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }
        private void PopulateFrequencyItems(object sender, EventArgs e)
        {
            // License-dependent visibility is applied each time this handler runs, before the
            // option items are added.
            ApplyLicenseFeatures();
            // Each item uses its display text as its data value too, so stored options are
            // compared against these exact strings; changing a text breaks matching with saved
            // jobs.
            formatComboBox.Items.Add("Never create report", "Never create report");
            formatComboBox.Items.Add("Always create report", "Always create report");
            formatComboBox.Items.Add("Never send e-mail", "Never send e-mail");
            formatComboBox.Items.Add("Always send e-mail", "Always send e-mail");
            formatComboBox.Items.Add("Always send e-mail with attachment", "Always send e-mail with attachment");
            formatComboBox.Items.Add("Always send e-mail that indicated failure", "Always send e-mail that indicated failure");
            formatComboBox.Items.Add("Always send e-mail that does not indicate failure", "Always send e-mail that does not indicate failure");
            formatComboBox.Items.Add("Do not export to destination", "Do not export to destination");
            formatComboBox.Items.Add("Export to destination", "Export to destination");
            formatComboBox.Items.Add("Export to destination that indicated failure", "Export to destination that indicated failure");
            formatComboBox.Items.Add("Export to destination that does not indicate failure", "Export to destination that does not indicate failure");
            formatComboBox.Items.Add("Notify Recipients", "Notify Recipients");
            formatComboBox.Items.Add("Notify recipients to-do item about empty report", "Notify recipients to-do item about empty report");
            formatComboBox.Items.Add("Notify recipients to-do item about sending failure", "Notify recipients to-do item about sending failure");
            formatComboBox.Items.Add("Notify recipients to-do item about exporting destination failure", "Notify recipients to-do item about exporting destination failure");
        }
        private void SaveButtonClick(object sender, EventArgs e)
        {
            // Values from the list are written into the job before the dialog closes with OK, so
            // the caller receives the updated entity.
            GetTelerikFromList();
            DialogResult = DialogResult.OK;
        }
        private void SaveSettings()
        {
            Setting setting = _bll.GetSetting();
            // Only non-null values overwrite the stored last folder and addresses; clearing a
            // field keeps the previous setting.
            if (Job.SourceFile != null)
            {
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
        private void CancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void ApplyChangesClick(object sender, EventArgs e)
        {
            // Apply writes the list values into the job and refreshes the bindings without closing
            // the dialog.
            GetTelerikFromList();
            jobBindingSource.ResetBindings(false);
        }
        private void ugPlatzhalterCRW_Click(object sender, EventArgs e)
        {
            if (connectionGrid2.ActiveRow == null)
            {
                return;
            }
            // The active row is expected to hold an InternalConnectionInfo; any other list object
            // makes the cast throw.
            InternalConnectionInfo internalConnectionInfo = (InternalConnectionInfo)connectionGrid2.ActiveRow.ListObject;
            attributesGrid.DataSource = internalConnectionInfo.Attributes;
            attributesGrid.DataBind();
            attributesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            logonPropertiesGrid.DataSource = internalConnectionInfo.LogonProperties;
            logonPropertiesGrid.DataBind();
            logonPropertiesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
        private void ugPlatzhalterCRW_Parameter_ClickCellButton(object sender, EventArgs e)
        {
            if (parameterFieldGrid.ActiveRow == null)
            {
                return;
            }
            ParameterField parameterField = (ParameterField)parameterFieldGrid.ActiveRow.ListObject;
            List<ParameterDiscreteValue> cd = new List<ParameterDiscreteValue>();
            // The report's value collections are cast to ArrayList and copied into typed lists so
            // the grids bind to ParameterDiscreteValue columns. An element of another type makes
            // the foreach cast throw.
            foreach (ParameterDiscreteValue item in (ArrayList)parameterField.CurrentValues)
            {
                cd.Add(item);
            }
            currentValuesGrid.DataSource = cd;
            currentValuesGrid.DataBind();
            currentValuesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            List<ParameterDiscreteValue> dd = new List<ParameterDiscreteValue>();
            foreach (ParameterDiscreteValue item2 in (ArrayList)parameterField.DefaultValues)
            {
                dd.Add(item2);
            }
            defaultValuesGrid.DataSource = dd;
            defaultValuesGrid.DataBind();
            defaultValuesGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
        private void ApplyParameterValues(object sender, EventArgs e)
        {
            // Snapshot the current parameters before ReadReportSources, which may rebuild
            // Job.JobParameter from the report; the copy is what lets earlier values be carried
            // over.
            List<JobParameter> param = new List<JobParameter>();
            param.AddRange(Job.JobParameter);
            ReadReportSources();
            foreach (var newItem in param)
            {
                // ToList iterates a copy of the rebuilt collection, so the loop reads from a fixed
                // set even if the parameter objects are replaced.
                foreach (var oldItem in Job.JobParameter.ToList())
                {
                    // Values carry over only when both name and type match; a parameter whose type
                    // changed in the report keeps its freshly read defaults.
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
                        // The multiple-value collection is handed over by reference, not copied,
                        // so old and new parameter share the same list object.
                        oldItem.JobParameterMultipleValue = newItem.JobParameterMultipleValue;
                        oldItem.Number = newItem.Number;
                        oldItem.String = newItem.String;
                        oldItem.Time = newItem.Time;
                        oldItem.Value = newItem.Value;
                    }
                }
            }
            // Both tabs are marked red so the user sees that database and placeholder data were
            // reloaded and should be checked before saving.
            detailTabControl.Tabs["tbgDataBase"].Appearance.ForeColor = Color.Red;
            detailTabControl.Tabs["grbPlaceholderReport"].Appearance.ForeColor = Color.Red;
            MessageBox.ShowDialog("Settings imported", frmMessageBox.eTyps.Info);
        }
        private void RefreshDestinations(object sender, EventArgs e)
        {
            LoadReportGrids();
        }
        public void fensterBenachrichtigen()
        {
        }
        private void AddDestinationClick(object sender, EventArgs e)
        {
            JobDestination jobDestination = new JobDestination();
            // The destination is linked to the job before editing but is added to the job only on
            // OK; on cancel it is discarded.
            jobDestination.Job = Job;
            frmJobDestinationAdd frmJobDestinationAdd = new frmJobDestinationAdd();
            frmJobDestinationAdd.InitializeNew(jobDestination);
            if (frmJobDestinationAdd.ShowDialog() == DialogResult.OK)
            {
                Job.JobDestination.Add(jobDestination);
                jobBindingSource.ResetBindings(false);
            }
            // Each sub-dialog is disposed whatever it returns, so no form handle stays open.
            frmJobDestinationAdd.Dispose();
        }
        private void EditDestinationClick(object sender, EventArgs e)
        {
            // Every selected row opens its own edit dialog in turn; cancelling one does not stop
            // the rest.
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
        private void DeleteDestinationClick(object sender, EventArgs e)
        {
            foreach (UltraGridRow selectedRow in destinationGrid.Selected.Rows)
            {
                JobDestination jobDestination = (JobDestination)selectedRow.ListObject;
                // Deletion goes straight through the business layer for each selected row, without
                // confirmation.
                _bll.DeleteJobDestination(jobDestination);
            }
            jobBindingSource.ResetBindings(false);
        }
        private void ToggleMonthsJanToMar(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Jan = Job.Monthly_Month_Jan;
            // Nullable toggle rule: the new value is true unless the current value is exactly
            // true. Null and false both turn into true, true turns into false. The first month of
            // the group decides for all three.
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
            // Same rule as the January group; April alone decides the new value for April to June.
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
            // Same rule; July decides for July to September.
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
            // Same rule; October decides for October to December.
            flag = !(monthly_Month_Oct.GetValueOrDefault() == true & monthly_Month_Oct.HasValue);
            Job.Monthly_Month_Oct = flag;
            Job.Monthly_Month_Nov = flag;
            Job.Monthly_Month_Dec = flag;
            jobBindingSource.ResetBindings(false);
        }
        private void ToggleAllMonths(object sender, EventArgs e)
        {
            bool flag;
            bool? monthly_Month_Jan = Job.Monthly_Month_Jan;
            // January alone decides the value for all twelve months, so a mixed selection becomes
            // uniform. With January off, every month is switched on.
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
        private void ultrButton5_Click(object sender, EventArgs e)
        {
            bool flag;
            bool? weekly_Weekday_Monday = Job.Weekly_Weekday_Monday;
            // Monday decides the value for the whole week; after the click all seven weekly days
            // share one value.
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
    }
}
