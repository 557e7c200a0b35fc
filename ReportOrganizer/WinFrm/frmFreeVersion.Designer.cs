using System;
using System.Windows.Forms;

#pragma warning disable CS0169

namespace ReportOrganizer.WinFrm
{
	public class frmFreeVersion: ReportForm
	{
	    private System.ComponentModel.IContainer components;
	    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWebsite;
	    private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
	    private Infragistics.Win.Misc.UltraLabel lblTitle;
	    private Infragistics.Win.Misc.UltraButton btnClose;
	    private Infragistics.Win.Misc.UltraLabel lblInfo;
	    private Infragistics.Win.Misc.UltraLabel lblDescription;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmFreeVersion()
		{
			InitializeComponent();
			Styler.Standards(Controls);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmFreeVersion_Load(object sender, EventArgs e) {
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFreeVersion));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			lnkWebsite = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			lblTitle = new Infragistics.Win.Misc.UltraLabel();
			btnClose = new Infragistics.Win.Misc.UltraButton();
			lblInfo = new Infragistics.Win.Misc.UltraLabel();
			lblDescription = new Infragistics.Win.Misc.UltraLabel();
			SuspendLayout();
			// 
			// lnkWebsite
			// 
			lnkWebsite.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
			lnkWebsite.Location = new System.Drawing.Point(153, 66);
			lnkWebsite.Name = ResourceStrings.ResourceStrings.LookupString(15006);
			lnkWebsite.Size = new System.Drawing.Size(289, 14);
			lnkWebsite.TabIndex = 33;
			lnkWebsite.TabStop = true;
			lnkWebsite.Value = ResourceStrings.ResourceStrings.LookupString(15058);
			// 
			// picLogo
			// 
			picLogo.BackColor = System.Drawing.Color.White;
			picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			picLogo.Image = resources.GetObject(ResourceStrings.ResourceStrings.LookupString(15284));
			picLogo.Location = new System.Drawing.Point(12, 12);
			picLogo.Name = ResourceStrings.ResourceStrings.LookupString(15332);
			picLogo.ScaleImage = Infragistics.Win.ScaleImage.Always;
			picLogo.Size = new System.Drawing.Size(103, 82);
			picLogo.TabIndex = 34;
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Font = new System.Drawing.Font(ResourceStrings.ResourceStrings.LookupString(338), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTitle.Location = new System.Drawing.Point(153, 32);
			lblTitle.Name = ResourceStrings.ResourceStrings.LookupString(2612);
			lblTitle.Size = new System.Drawing.Size(235, 14);
			lblTitle.TabIndex = 35;
			lblTitle.Text = ResourceStrings.ResourceStrings.LookupString(15368);
			// 
			// btnClose
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			btnClose.Appearance = appearance1;
			btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnClose.Location = new System.Drawing.Point(443, 88);
			btnClose.Name = ResourceStrings.ResourceStrings.LookupString(15464);
			btnClose.Size = new System.Drawing.Size(166, 38);
			btnClose.TabIndex = 36;
			btnClose.Text = ResourceStrings.ResourceStrings.LookupString(15504);
			// 
			// lblInfo
			// 
			lblInfo.AutoSize = true;
			lblInfo.Font = new System.Drawing.Font(ResourceStrings.ResourceStrings.LookupString(338), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfo.Location = new System.Drawing.Point(153, 86);
			lblInfo.Name = ResourceStrings.ResourceStrings.LookupString(2788);
			lblInfo.Size = new System.Drawing.Size(136, 14);
			lblInfo.TabIndex = 37;
			lblInfo.Text = ResourceStrings.ResourceStrings.LookupString(15520);
			// 
			// lblDescription
			// 
			lblDescription.AutoSize = true;
			lblDescription.Font = new System.Drawing.Font(ResourceStrings.ResourceStrings.LookupString(338), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblDescription.Location = new System.Drawing.Point(153, 52);
			lblDescription.Name = ResourceStrings.ResourceStrings.LookupString(2830);
			lblDescription.Size = new System.Drawing.Size(217, 14);
			lblDescription.TabIndex = 35;
			lblDescription.Text = ResourceStrings.ResourceStrings.LookupString(15576);
			// 
			// frmFreeVersion
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(619, 138);
			Controls.Add(lblInfo);
			Controls.Add(btnClose);
			Controls.Add(lblDescription);
			Controls.Add(lblTitle);
			Controls.Add(picLogo);
			Controls.Add(lnkWebsite);
			Name = ResourceStrings.ResourceStrings.LookupString(15668);
			Text = ResourceStrings.ResourceStrings.LookupString(15700);
			Load += new System.EventHandler(frmFreeVersion_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
