using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ReportOrganizer.Model.Models;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobAdd : ReportForm, IIFensterBenachrichtiger
    {
        private void ShowTableDetails(object sender, EventArgs e)
        {
            if (tablesGrid.ActiveRow == null)
                return;

            // ActiveRow is assumed to be bound to a Table; any other row type makes this cast
            // throw.
            Table table = (Table)tablesGrid.ActiveRow.ListObject;

            List<DatabaseFieldDefinition> li = new List<DatabaseFieldDefinition>();
            
            foreach (DatabaseFieldDefinition d in  table.Fields)
                li.Add(d);

            contactsGrid.DataSource = li;
            contactsGrid.DataBind();
            contactsGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

            groupsLabel.Text = table.LogOnInfo.ReportName;
            contactsLabel.Text = table.LogOnInfo.TableName;
          

            // The same ConnectionInfo object is shown in both the property grid and the grid, so
            // edits made in one are visible in the other.
            this.connectionPropertyGrid.SelectedObject = table.LogOnInfo.ConnectionInfo;
            connectionInfoGrid.DataSource = table.LogOnInfo.ConnectionInfo;
            connectionInfoGrid.DataBind();
            connectionInfoGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        private void OnConnectionRowDoubleClick(object sender, DoubleClickRowEventArgs e)
        {
            EditConnection(null, null);
        }

        private void OnParameterRowDoubleClick(object sender, DoubleClickRowEventArgs e)
        {
            EditDestinationClick(null, null);
        }

        private void EditConnection(object sender, EventArgs e)
        {
            if (connectionGrid.ActiveRow == null)
                return;

            JobConnection selectedJobConnection = (JobConnection)connectionGrid.ActiveRow.ListObject;

            frmJobConnectionAdd frmJobConnectionAdd = new frmJobConnectionAdd();
            frmJobConnectionAdd.JobConnectionOverride = selectedJobConnection;
            frmJobConnectionAdd.ShowDialog();
            // The dialog is modal, so Dispose runs only after it closes. The selected connection
            // is handed over as an override.
            frmJobConnectionAdd.Dispose();
        }

        private void BrowseSourceFile(object sender, EventArgs e)
        {
            // The file name is cleared so the dialog does not open with the previously chosen
            // file.
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
            {
               
                        Job.SourceFile = openFileDialog.FileName;
                        // Name, subject and mail text are filled from the file name only while
                        // they are null. Values already on the job, including empty strings, are
                        // kept when another file is picked.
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
                // This runs only after Job.SourceFile is set, so the table list is read from the
                // newly selected report.
                ReadReportSources();                
            }
        }
        private void LoadReportParameters(object sender, EventArgs e)
        {
            // The report is loaded from the path editor's text rather than from Job.SourceFile. A
            // missing or invalid path makes Load throw.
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

        private void CalculateNextDelivery()
        {
            // This stays null if CalculateNextDelivery returns no date, which leaves the date
            // editor empty.
            DateTime? nextDelivery = new DateTime?();
            using (ReportOrganizerManager orgmgr = new ReportOrganizerManager())
            {
                 // DateTime.Now is the reference time, so the result depends on the local clock at
                 // the moment of the refresh.
                 nextDelivery = orgmgr.CalculateNextDelivery(Job, DateTime.Now);
            }
            dateEditor.Value = nextDelivery;
        }
        private void OnScheduleRadioChanged(object sender, EventArgs e)
        {
            // Each radio button that is not the sender has its schedule flag cleared, so only the
            // chosen frequency stays set on the job. A handler that fires for the radio being
            // unchecked clears every flag but its own, and the handler for the newly checked radio
            // then clears that one.
            if (sender != customRadio)
                Job.EveryMinute_IsEveryMinute = false;

            if (sender != ViaSHFTUpV)
                Job.Hourly_IsHourly = false;

            if (sender != dayRadio)
                Job.Day_IsDay = false;

            if (sender != dailyRadio)
                Job.Daily_IsDaily = false;

            if (sender != everyWeekRadio)
                Job.Weekly_IsWeekly = false;

            if (sender != everyDayRadio)
                Job.Monthly_IsMonthly = false;

            // Group enablement is read from the radios' Checked state, not from the job flags, so
            // each settings group follows the radio that is currently checked.
            everyMinuteGroup.Enabled = customRadio.Checked;
            filterGroup.Enabled = ViaSHFTUpV.Checked;
            zEFXXEshec.Enabled= dayRadio.Checked;
            dailyGroup.Enabled= dailyRadio.Checked;
            formatGroup.Enabled = everyWeekRadio.Checked;
            deliveryGroup.Enabled = everyDayRadio.Checked;
        }
        private void ToggleAllWeekdays(object sender, EventArgs e)
        {
            // A null or false Monday counts as "not selected", so the toggle turns all seven days
            // on. Only when Monday is true does it clear them all. Monday alone decides the
            // direction whatever the other days hold.
            bool fModeToSwitchTo = !(Job.Daily_Weekday_Monday == true);
            Job.Daily_Weekday_Monday = fModeToSwitchTo;
            Job.Daily_Weekday_Tuesday = fModeToSwitchTo;
            Job.Daily_Weekday_Wednesday = fModeToSwitchTo;
            Job.Daily_Weekday_Thursday = fModeToSwitchTo;
            Job.Daily_Weekday_Friday = fModeToSwitchTo;
            Job.Daily_Weekday_Saturday = fModeToSwitchTo;
            Job.Daily_Weekday_Sunday = fModeToSwitchTo;
            // The weekday values are changed on the Job object directly, so the binding source has
            // to be reset or the bound check boxes keep showing the old values.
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

        private void UpdateParameterEditors()
        {
            if (Q1Lwp7Ndja.ActiveRow == null)
                return;

            // The parameter is read from formatBindingSource.Current, while the null check looks
            // at the grid's ActiveRow. This relies on the grid being bound through
            // formatBindingSource so that both point at the same row.
            JobParameter selectedJobParameter = (JobParameter)formatBindingSource.Current;

            // Every editor, label and group is first hidden or disabled. The switch below then
            // turns on only the ones that fit the parameter type, so nothing is left over from the
            // previous selection. A type not listed in the switch leaves all of them off.
            booleanValueCheck.Visible = false;
            amountEditor.Visible = false;
            dateValueEditor.Visible = false;
            dateTimeValueEditor.Visible = false;
            integerValueEditor.Visible = false;
            templateEditor.Visible = false;
            modifiedDateEditor.Visible = false;
            discreteDateEditor.Visible = false;
            sQiSLDA2f9.Visible = false;
            lastModifiedEditor.Visible = false;
            rangeEndEditor.Visible = false;
            discreteDateLabel.Visible = false;
            discreteTimeLabel.Visible = false;
            p2rSuemHkh.Visible = false;
            rangeEndLabel.Visible = false;

            pageOptionsGroup.Enabled = false;
            oWHSEmit58.Enabled = false;
            buttonsGroup.Enabled = false;

            multipleTextEditor.Visible = false;
            multipleIntegerEditor.Visible = false;

            switch (selectedJobParameter.Type)
            {
                case "Boolean":
                       booleanValueCheck.Visible = true;
                       pageOptionsGroup.Enabled = true;
                       break;
                case "String":
                    templateEditor.Visible = true;
                    // Only String and Numeric parameters support value lists. With multiple values
                    // allowed, the list editor and its buttons are used instead of
                    // pageOptionsGroup.
                    if (selectedJobParameter.EnableAllowMultipleValue == true)
                    {
                        multipleTextEditor.Visible = true;
                        buttonsGroup.Enabled = true;
                    }
                    else
                        pageOptionsGroup.Enabled = true;
                    break;
                case "Date":
                    pageOptionsGroup.Enabled = true;
                    // Any DiscreteOrRangeKind other than the exact text "RANGE", including null,
                    // is treated as discrete.
                    if (selectedJobParameter.DiscreteOrRangeKind == "RANGE")
                    {
                      lastModifiedEditor.Visible = true;
                      rangeEndEditor.Visible = true;
                      p2rSuemHkh.Visible = true;
                      rangeEndLabel.Visible = true;
                    }
                    else
                    {
                      oWHSEmit58.Enabled = true;
                      dateValueEditor.Visible = true;
                    }
                    break;
                case "Time":
                    modifiedDateEditor.Visible = true;
                    pageOptionsGroup.Enabled = true;
                    break;
                case "Numeric":
                    integerValueEditor.Visible = true;
                    if (selectedJobParameter.EnableAllowMultipleValue == true)
                    {
                        buttonsGroup.Enabled = true;
                        multipleIntegerEditor.Visible = true;
                    }
                    else
                        pageOptionsGroup.Enabled = true;
                    break;
                case "Currency":
                    amountEditor.Visible = true;
                    pageOptionsGroup.Enabled = true;
                    break;
                case "DateTime":
                    pageOptionsGroup.Enabled = true;                    
                    if (selectedJobParameter.DiscreteOrRangeKind == "RANGE")
                    {
                        discreteDateEditor.Visible = true;
                        sQiSLDA2f9.Visible = true;
                        discreteDateLabel.Visible = true;
                        discreteTimeLabel.Visible = true;

                    }
                    else
                    {
                        dateTimeValueEditor.Visible = true;
                        oWHSEmit58.Enabled = true;
                    }
                    break;
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {

        }

        private void OnMainTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Opening the parameter tab selects the first parameter when one exists, and resets
            // the tab's highlighted text colour.
            if (e.Tab.Key == "tpTabJobParameters")
            {
                if (Q1Lwp7Ndja.Rows.Count > 0)
                    Q1Lwp7Ndja.Rows[0].Selected = true;

                detailTabControl.Tabs["tpTabJobParameters"].Appearance.ResetForeColor();
            }
            if (e.Tab.Key == "tpTabMails")
            {
                detailTabControl.Tabs["tpTabMails"].Appearance.ResetForeColor();
            }
        }
        
        
        private void DeleteSelectedValues(object sender, EventArgs e)
        {
            if (listGrid.ActiveRow == null)
                return;

            // Every selected row is deleted, not only the active one. The ActiveRow check above
            // only stops the method when the grid has no active row.
            foreach (UltraGridRow selectedRow in listGrid.Selected.Rows)
            {
            var selectedjobparametermultiplevalue = (JobParameterMultipleValue)selectedRow.ListObject;
            ERemDfEodb.DeleteJobParameterMultipleValue(selectedjobparametermultiplevalue);
            }

            // The rows were removed behind the binding source, so it is reset before the displayed
            // values are recomputed.
            formatBindingSource.ResetBindings(false);

            UpdateParameterValues();
        }
       
        private void AddMultipleValue(string newValue)
        {
            // The caller must ensure an active row exists. CommitParameterValue checks this before
            // calling.
            var selectedjobparameter = (JobParameter)Q1Lwp7Ndja.ActiveRow.ListObject;
            var newJobparametermultiplevalue = new JobParameterMultipleValue();
            newJobparametermultiplevalue.Value = newValue;
            // The value is appended as given, with no check for duplicates or empty text.
            selectedjobparameter.JobParameterMultipleValue.Add(newJobparametermultiplevalue);
            formatBindingSource.ResetBindings(false);
        }

        private void CommitParameterValue(object sender, EventArgs e)
        {
            if (Q1Lwp7Ndja.ActiveRow == null)
                return;

            JobParameter selectedJobParameter = (JobParameter)Q1Lwp7Ndja.ActiveRow.ListObject;

            // Only String and Numeric parameters add list values. Other types fall through to the
            // value refresh alone.
            if (selectedJobParameter.Type== "String")
            { 
            AddMultipleValue(multipleTextEditor.Text);
            // The editor keeps focus with its text selected, so the next value typed replaces it
            // and Enter can add several values in a row.
            multipleTextEditor.Select();
            multipleTextEditor.SelectAll();
            }
          
            if (selectedJobParameter.Type == "Numeric")
            {
                // Value.ToString() throws if the numeric editor holds no value.
                AddMultipleValue(multipleIntegerEditor.Value.ToString());
                multipleIntegerEditor.Select();
                multipleIntegerEditor.SelectAll();
            }
                

            UpdateParameterValues();
        }

        private void OnValueKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitParameterValue(null, null);
                // Marking the key as handled keeps Enter from also reaching the form or the grid
                // after the value is committed.
                e.Handled = true;
            }
        }

        private void OnMultipleValueKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitParameterValue(null, null);
                e.Handled = true;
            }
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            UpdateParameterValues();
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            UpdateParameterValues();
        }

        private void OpenDynamicTextForm(object sender, EventArgs e)
        {
            frmDynamicText frmDynamicText = new frmDynamicText();

            frmDynamicText.Show();
        }
        private void OpenSourceFolder(object sender, EventArgs e)
        {
            // Process.Start on a folder path opens it in the shell. It runs only when the folder
            // still exists.
            if (Job.SourceFile != null && Job.SourceFile != "")
            {
                string directory = Path.GetDirectoryName(Job.SourceFile);

                if (Directory.Exists(directory))
                {
                    Process.Start(directory);
                }
            }
        }

        private void OnNoRepeatCheckedChanged(object sender, EventArgs e)
        {
            // The max rows value only applies when repeating, so the editor is disabled while
            // no-repeat is checked.
            maxRowsEditor.Enabled = !noRepeatCheck.Checked;
        }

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
