namespace ReportOrganizer.WinFrm
{
    partial class frmDynamicText
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDynamicText));
            this.splitContainerTop = new System.Windows.Forms.SplitContainer();
            this.txtInput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlInputHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblInput = new Infragistics.Win.Misc.UltraLabel();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.txtOutput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlOutputHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblOutput = new Infragistics.Win.Misc.UltraLabel();
            this.btnMoreOptions = new Infragistics.Win.Misc.UltraButton();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainerSample = new System.Windows.Forms.SplitContainer();
            this.txtSampleInput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSampleOutput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tmrTyping = new System.Windows.Forms.Timer(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.pnlFooter = new Infragistics.Win.Misc.UltraPanel();
            this.lblHint = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTop)).BeginInit();
            this.splitContainerTop.Panel1.SuspendLayout();
            this.splitContainerTop.Panel2.SuspendLayout();
            this.splitContainerTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).BeginInit();
            this.pnlInputHeader.ClientArea.SuspendLayout();
            this.pnlInputHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput)).BeginInit();
            this.pnlOutputHeader.ClientArea.SuspendLayout();
            this.pnlOutputHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSample)).BeginInit();
            this.splitContainerSample.Panel1.SuspendLayout();
            this.splitContainerSample.Panel2.SuspendLayout();
            this.splitContainerSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.pnlFooter.ClientArea.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTop
            // 
            this.splitContainerTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTop.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTop.Name = global::ResourceStrings.ResourceStrings.LookupString(14312);
            this.splitContainerTop.Panel1.Controls.Add(this.txtInput);
            this.splitContainerTop.Panel1.Controls.Add(this.pnlInputHeader);
            this.splitContainerTop.Panel2.Controls.Add(this.txtOutput);
            this.splitContainerTop.Panel2.Controls.Add(this.pnlOutputHeader);
            this.splitContainerTop.Size = new System.Drawing.Size(644, 145);
            this.splitContainerTop.SplitterDistance = 322;
            this.splitContainerTop.TabIndex = 4;
            // 
            // txtInput
            // 
            appearance1.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.txtInput.Appearance = appearance1;
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInput.Font = new System.Drawing.Font(global::ResourceStrings.ResourceStrings.LookupString(14346), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.Location = new System.Drawing.Point(0, 35);
            this.txtInput.Multiline = true;
            this.txtInput.Name = global::ResourceStrings.ResourceStrings.LookupString(2752);
            this.txtInput.Size = new System.Drawing.Size(322, 110);
            this.txtInput.TabIndex = 0;
            this.txtInput.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.txtInput.ValueChanged += new System.EventHandler(this.txtInput_ValueChanged);
            // 
            // pnlInputHeader
            // 
            this.pnlInputHeader.ClientArea.Controls.Add(this.lblInput);
            this.pnlInputHeader.ClientArea.Controls.Add(this.btnClear);
            this.pnlInputHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInputHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlInputHeader.Name = global::ResourceStrings.ResourceStrings.LookupString(3556);
            this.pnlInputHeader.Size = new System.Drawing.Size(322, 35);
            this.pnlInputHeader.TabIndex = 3;
            // 
            // lblInput
            // 
            appearance2.FontData.BoldAsString = global::ResourceStrings.ResourceStrings.LookupString(14366);
            this.lblInput.Appearance = appearance2;
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new System.Drawing.Point(3, 12);
            this.lblInput.Name = global::ResourceStrings.ResourceStrings.LookupString(2788);
            this.lblInput.Size = new System.Drawing.Size(118, 14);
            this.lblInput.TabIndex = 0;
            this.lblInput.Text = global::ResourceStrings.ResourceStrings.LookupString(14378);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(216, 4);
            this.btnClear.Name = global::ResourceStrings.ResourceStrings.LookupString(5812);
            this.btnClear.Size = new System.Drawing.Size(68, 25);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = global::ResourceStrings.ResourceStrings.LookupString(14426);
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutput.Enabled = false;
            this.txtOutput.Font = new System.Drawing.Font(global::ResourceStrings.ResourceStrings.LookupString(14346), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutput.Location = new System.Drawing.Point(0, 35);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = global::ResourceStrings.ResourceStrings.LookupString(14440);
            this.txtOutput.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(318, 110);
            this.txtOutput.TabIndex = 1;
            this.txtOutput.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // pnlOutputHeader
            // 
            this.pnlOutputHeader.ClientArea.Controls.Add(this.lblOutput);
            this.pnlOutputHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutputHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlOutputHeader.Name = global::ResourceStrings.ResourceStrings.LookupString(14476);
            this.pnlOutputHeader.Size = new System.Drawing.Size(318, 35);
            this.pnlOutputHeader.TabIndex = 4;
            // 
            // lblOutput
            // 
            appearance3.FontData.BoldAsString = global::ResourceStrings.ResourceStrings.LookupString(14366);
            this.lblOutput.Appearance = appearance3;
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(3, 12);
            this.lblOutput.Name = global::ResourceStrings.ResourceStrings.LookupString(2830);
            this.lblOutput.Size = new System.Drawing.Size(138, 14);
            this.lblOutput.TabIndex = 1;
            this.lblOutput.Text = global::ResourceStrings.ResourceStrings.LookupString(14502);
            // 
            // btnMoreOptions
            // 
            this.btnMoreOptions.Location = new System.Drawing.Point(12, 6);
            this.btnMoreOptions.Name = global::ResourceStrings.ResourceStrings.LookupString(14560);
            this.btnMoreOptions.Size = new System.Drawing.Size(133, 27);
            this.btnMoreOptions.TabIndex = 4;
            this.btnMoreOptions.Text = global::ResourceStrings.ResourceStrings.LookupString(14588);
            this.btnMoreOptions.Click += new System.EventHandler(this.btnMoreOptions_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 500;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // splitContainerSample
            // 
            this.splitContainerSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSample.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSample.Name = global::ResourceStrings.ResourceStrings.LookupString(14626);
            this.splitContainerSample.Panel1.Controls.Add(this.txtSampleInput);
            this.splitContainerSample.Panel2.Controls.Add(this.txtSampleOutput);
            this.splitContainerSample.Size = new System.Drawing.Size(644, 32);
            this.splitContainerSample.SplitterDistance = 322;
            this.splitContainerSample.TabIndex = 0;
            // 
            // txtSampleInput
            // 
            this.txtSampleInput.AlwaysInEditMode = true;
            appearance4.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.txtSampleInput.Appearance = appearance4;
            this.txtSampleInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSampleInput.Font = new System.Drawing.Font(global::ResourceStrings.ResourceStrings.LookupString(14346), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSampleInput.Location = new System.Drawing.Point(0, 0);
            this.txtSampleInput.Multiline = true;
            this.txtSampleInput.Name = global::ResourceStrings.ResourceStrings.LookupString(14660);
            this.txtSampleInput.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSampleInput.Size = new System.Drawing.Size(322, 32);
            this.txtSampleInput.TabIndex = 5;
            this.txtSampleInput.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtSampleOutput
            // 
            this.txtSampleOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSampleOutput.Font = new System.Drawing.Font(global::ResourceStrings.ResourceStrings.LookupString(14346), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSampleOutput.Location = new System.Drawing.Point(0, 0);
            this.txtSampleOutput.Multiline = true;
            this.txtSampleOutput.Name = global::ResourceStrings.ResourceStrings.LookupString(14696);
            this.txtSampleOutput.ReadOnly = true;
            this.txtSampleOutput.Size = new System.Drawing.Size(318, 32);
            this.txtSampleOutput.TabIndex = 6;
            this.txtSampleOutput.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // tmrTyping
            // 
            this.tmrTyping.Enabled = true;
            this.tmrTyping.Interval = 30;
            this.tmrTyping.Tick += new System.EventHandler(this.tmrTyping_Tick);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = global::ResourceStrings.ResourceStrings.LookupString(14732);
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerTop);
            this.splitContainerMain.Panel1.Controls.Add(this.pnlFooter);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerSample);
            this.splitContainerMain.Size = new System.Drawing.Size(644, 220);
            this.splitContainerMain.SplitterDistance = 184;
            this.splitContainerMain.TabIndex = 8;
            // 
            // pnlFooter
            // 
            this.pnlFooter.ClientArea.Controls.Add(this.lblHint);
            this.pnlFooter.ClientArea.Controls.Add(this.btnMoreOptions);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 145);
            this.pnlFooter.Name = global::ResourceStrings.ResourceStrings.LookupString(3446);
            this.pnlFooter.Size = new System.Drawing.Size(644, 39);
            this.pnlFooter.TabIndex = 5;
            // 
            // lblHint
            // 
            appearance5.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            this.lblHint.Appearance = appearance5;
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(151, 12);
            this.lblHint.Name = global::ResourceStrings.ResourceStrings.LookupString(2586);
            this.lblHint.Size = new System.Drawing.Size(411, 16);
            this.lblHint.TabIndex = 5;
            this.lblHint.Text = global::ResourceStrings.ResourceStrings.LookupString(14766);
            // 
            // frmDynamicText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 220);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::ResourceStrings.ResourceStrings.LookupString(14920))));
            this.Name = global::ResourceStrings.ResourceStrings.LookupString(14944);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::ResourceStrings.ResourceStrings.LookupString(14976);
            this.Load += new System.EventHandler(this.frmDynamicText_Load);
            this.splitContainerTop.Panel1.ResumeLayout(false);
            this.splitContainerTop.Panel1.PerformLayout();
            this.splitContainerTop.Panel2.ResumeLayout(false);
            this.splitContainerTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTop)).EndInit();
            this.splitContainerTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).EndInit();
            this.pnlInputHeader.ClientArea.ResumeLayout(false);
            this.pnlInputHeader.ClientArea.PerformLayout();
            this.pnlInputHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput)).EndInit();
            this.pnlOutputHeader.ClientArea.ResumeLayout(false);
            this.pnlOutputHeader.ClientArea.PerformLayout();
            this.pnlOutputHeader.ResumeLayout(false);
            this.splitContainerSample.Panel1.ResumeLayout(false);
            this.splitContainerSample.Panel1.PerformLayout();
            this.splitContainerSample.Panel2.ResumeLayout(false);
            this.splitContainerSample.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSample)).EndInit();
            this.splitContainerSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleOutput)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.pnlFooter.ClientArea.ResumeLayout(false);
            this.pnlFooter.ClientArea.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainerTop;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInput;
        private Infragistics.Win.Misc.UltraPanel pnlInputHeader;
        private Infragistics.Win.Misc.UltraLabel lblInput;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutput;
        private Infragistics.Win.Misc.UltraPanel pnlOutputHeader;
        private Infragistics.Win.Misc.UltraLabel lblOutput;
        private System.Windows.Forms.Timer tmrRefresh;
        private Infragistics.Win.Misc.UltraButton btnMoreOptions;
        private System.Windows.Forms.Timer tmrTyping;
        private Infragistics.Win.Misc.UltraButton btnClear;
        private System.Windows.Forms.SplitContainer splitContainerSample;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSampleInput;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSampleOutput;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private Infragistics.Win.Misc.UltraPanel pnlFooter;
        private Infragistics.Win.Misc.UltraLabel lblHint;
    }
}
