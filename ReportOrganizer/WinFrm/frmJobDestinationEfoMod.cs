/*
 * A dialog that edits a JobDestinationExcelFormatOption through data binding. The caller sets the
 * JobDestinationExcelFormatOption property before showing the form. On Load the binding source
 * points at that object, so the data-rows text box and the check boxes read and write its
 * properties directly. Save and Cancel only set DialogResult, which closes a form shown with
 * ShowDialog and tells the caller which button was pressed.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm.Properties;

#endregion

namespace ReportOrganizer.WinFrm
{
	public class frmJobDestinationEfoMod : ReportForm
	{
		private JobDestinationExcelFormatOption _jobDestinationExcelFormatOption;
		public JobDestinationExcelFormatOption JobDestinationExcelFormatOption
		{
			get => _jobDestinationExcelFormatOption;
			set => _jobDestinationExcelFormatOption = value;
		}

		public frmJobDestinationEfoMod()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that the controls it is given already exist.
			Styler.Standards(Controls);
		}

		private void frmJobDestinationEfoMod_Load(object sender, EventArgs e)
		{
			// Bound on Load rather than in the constructor, because the caller sets the property
			// after construction; the designer's typeof source only describes the property names
			// the bindings use.
			bindingSource1.DataSource = this.JobDestinationExcelFormatOption;
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label1;
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.cbxDataRows = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cbOverridePositionsTopOfPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbOverrideCloseCurrent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbNTitles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbIgnoreFirstRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbSkipDupes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbOverwriteTemplate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbOverrideAgBand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbOverrideFileColumn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbOverrideSheetName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			label1 = new System.Windows.Forms.Label();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDataRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverridePositionsTopOfPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideCloseCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNTitles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSkipDupes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverwriteTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideAgBand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideFileColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideSheetName)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new System.Drawing.Point(54, 18);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(162, 17);
			label1.TabIndex = 78;
			label1.Text = "Default Configurations";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.btnOk);
			this.ultraPanel3.ClientArea.Controls.Add(this.btnCancel);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(553, 43);
			this.ultraPanel3.TabIndex = 63;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(385, 9);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "Save";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(466, 9);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(ReportOrganizer.Model.Models.JobDestinationExcelFormatOption);
			// 
			// cbxDataRows
			// 
			this.cbxDataRows.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DataRows", true));
			this.cbxDataRows.Location = new System.Drawing.Point(255, 60);
			this.cbxDataRows.Name = "cbxDataRows";
			this.cbxDataRows.Size = new System.Drawing.Size(100, 21);
			this.cbxDataRows.TabIndex = 65;
			// 
			// cbOverridePositionsTopOfPage
			// 
			this.cbOverridePositionsTopOfPage.AutoSize = true;
			this.cbOverridePositionsTopOfPage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TopOfPositions", true));
			this.cbOverridePositionsTopOfPage.Location = new System.Drawing.Point(57, 63);
			this.cbOverridePositionsTopOfPage.Name = "cbOverridePositionsTopOfPage";
			this.cbOverridePositionsTopOfPage.Size = new System.Drawing.Size(192, 17);
			this.cbOverridePositionsTopOfPage.TabIndex = 66;
			this.cbOverridePositionsTopOfPage.Text = "Overwrite Positions Top of Page";
			// 
			// cbOverrideCloseCurrent
			// 
			this.cbOverrideCloseCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "CloseInstance", true));
			this.cbOverrideCloseCurrent.Location = new System.Drawing.Point(57, 93);
			this.cbOverrideCloseCurrent.Name = "cbOverrideCloseCurrent";
			this.cbOverrideCloseCurrent.Size = new System.Drawing.Size(172, 20);
			this.cbOverrideCloseCurrent.TabIndex = 68;
			this.cbOverrideCloseCurrent.Text = "Overwrite Close Current";
			// 
			// cbNTitles
			// 
			this.cbNTitles.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "NTitles", true));
			this.cbNTitles.Location = new System.Drawing.Point(57, 114);
			this.cbNTitles.Name = "cbNTitles";
			this.cbNTitles.Size = new System.Drawing.Size(120, 20);
			this.cbNTitles.TabIndex = 69;
			this.cbNTitles.Text = "N Titles";
			// 
			// cbIgnoreFirstRow
			// 
			this.cbIgnoreFirstRow.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IgnoreFirstRow", true));
			this.cbIgnoreFirstRow.Location = new System.Drawing.Point(57, 135);
			this.cbIgnoreFirstRow.Name = "cbIgnoreFirstRow";
			this.cbIgnoreFirstRow.Size = new System.Drawing.Size(231, 20);
			this.cbIgnoreFirstRow.TabIndex = 70;
			this.cbIgnoreFirstRow.Text = "Skip First Row if Not Processing By Email";
			// 
			// cbSkipDupes
			// 
			this.cbSkipDupes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "SkipDupes", true));
			this.cbSkipDupes.Location = new System.Drawing.Point(57, 156);
			this.cbSkipDupes.Name = "cbSkipDupes";
			this.cbSkipDupes.Size = new System.Drawing.Size(222, 20);
			this.cbSkipDupes.TabIndex = 71;
			this.cbSkipDupes.Text = "Skip Existing Input Time Files";
			// 
			// cbOverwriteTemplate
			// 
			this.cbOverwriteTemplate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "OverwriteTemplate", true));
			this.cbOverwriteTemplate.Location = new System.Drawing.Point(314, 93);
			this.cbOverwriteTemplate.Name = "cbOverwriteTemplate";
			this.cbOverwriteTemplate.Size = new System.Drawing.Size(182, 20);
			this.cbOverwriteTemplate.TabIndex = 72;
			this.cbOverwriteTemplate.Text = "Overwrite Template";
			// 
			// cbOverrideAgBand
			// 
			this.cbOverrideAgBand.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ARAccountGroupingBand", true));
			this.cbOverrideAgBand.Location = new System.Drawing.Point(314, 114);
			this.cbOverrideAgBand.Name = "cbOverrideAgBand";
			this.cbOverrideAgBand.Size = new System.Drawing.Size(239, 20);
			this.cbOverrideAgBand.TabIndex = 73;
			this.cbOverrideAgBand.Text = "Overwrite Accounts Grouping Band";
			// 
			// cbOverrideFileColumn
			// 
			this.cbOverrideFileColumn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AccountsEmailAttachmentFileNameColumn", true));
			this.cbOverrideFileColumn.Location = new System.Drawing.Point(314, 135);
			this.cbOverrideFileColumn.Name = "cbOverrideFileColumn";
			this.cbOverrideFileColumn.Size = new System.Drawing.Size(182, 20);
			this.cbOverrideFileColumn.TabIndex = 74;
			this.cbOverrideFileColumn.Text = "Overwrite File Column";
			// 
			// cbOverrideSheetName
			// 
			this.cbOverrideSheetName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Worksheet", true));
			this.cbOverrideSheetName.Location = new System.Drawing.Point(314, 156);
			this.cbOverrideSheetName.Name = "cbOverrideSheetName";
			this.cbOverrideSheetName.Size = new System.Drawing.Size(182, 20);
			this.cbOverrideSheetName.TabIndex = 75;
			this.cbOverrideSheetName.Text = "Overwrite Sheet Name";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPictureBox1);
			this.ultraPanel2.ClientArea.Controls.Add(label1);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(553, 52);
			this.ultraPanel2.TabIndex = 85;
			// 
			// ultraPictureBox1
			// 
			appearance2.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.ro;
			appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.ultraPictureBox1.Appearance = appearance2;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Location = new System.Drawing.Point(3, 3);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(45, 46);
			this.ultraPictureBox1.TabIndex = 70;
			// 
			// frmJobDestinationEfoMod
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 227);
			this.Controls.Add(this.ultraPanel2);
			this.Controls.Add(this.cbxDataRows);
			this.Controls.Add(this.cbOverrideSheetName);
			this.Controls.Add(this.cbOverridePositionsTopOfPage);
			this.Controls.Add(this.cbOverrideFileColumn);
			this.Controls.Add(this.cbOverrideAgBand);
			this.Controls.Add(this.cbOverwriteTemplate);
			this.Controls.Add(this.cbSkipDupes);
			this.Controls.Add(this.cbIgnoreFirstRow);
			this.Controls.Add(this.cbNTitles);
			this.Controls.Add(this.cbOverrideCloseCurrent);
			this.Controls.Add(this.ultraPanel3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmJobDestinationEfoMod";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Default Configurations";
			this.Load += new System.EventHandler(this.frmJobDestinationEfoMod_Load);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDataRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverridePositionsTopOfPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideCloseCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNTitles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSkipDupes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverwriteTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideAgBand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideFileColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOverrideSheetName)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ClientArea.PerformLayout();
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private UltraButton btnOk;
		private UltraButton btnCancel;
		/// <summary>
		/// The single source every editor binds to, so swapping its DataSource retargets all of
		/// them at once.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingSource1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor cbxDataRows;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverridePositionsTopOfPage;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverrideCloseCurrent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbNTitles;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbIgnoreFirstRow;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSkipDupes;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverwriteTemplate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverrideAgBand;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverrideFileColumn;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbOverrideSheetName;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
	}
}
