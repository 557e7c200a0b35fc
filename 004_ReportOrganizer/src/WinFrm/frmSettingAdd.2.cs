using System;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using ReportOrganizer.Model.DTOs;
using ReportOrganizer.Model.JsonModels;
using System.Windows.Forms;
using AppState;
using Newtonsoft.Json;
using Infragistics.Shared;
using Infragistics.Win;

namespace ReportOrganizer.WinFrm
{
    public partial class frmSettingAdd : ReportForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SendTestEmail(object sender, EventArgs e)
        {
            try
            {
                // The current setting is read again for every value, so host, credentials, SSL and
                // port all come from whatever it returns at send time.
                var smtp = new System.Net.Mail.SmtpClient { Host = this.GetCurrentSetting().SmtpServerName, Credentials = new System.Net.NetworkCredential(this.GetCurrentSetting().SmtpUsername, this.GetCurrentSetting().SmtpPassword), EnableSsl = this.GetCurrentSetting().SmtpEnableSSL };
                // A null or zero port falls back to 25, the standard SMTP port; the cast below is
                // reached only with a non-zero value.
                if (this.GetCurrentSetting().SmtpPort != null && (this.GetCurrentSetting().SmtpPort != 0
                    && this.GetCurrentSetting().SmtpPort != null))
                    smtp.Port = (int)this.GetCurrentSetting().SmtpPort;
                else
                    smtp.Port = 25; //default port for smtp      

                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
                message.IsBodyHtml = this.GetCurrentSetting().IsBodyHtml;
                // MailAddress throws on an empty or malformed sender or recipient, so bad editor
                // text is reported through the catch rather than sent.
                message.From = new System.Net.Mail.MailAddress(lastFromEmailEditor.Text);
                message.To.Add(new System.Net.Mail.MailAddress(lastToEmailEditor.Text));

                message.Subject = ResourceStrings.ResourceStrings.LookupString(52668);
                // Exactly one of these two branches sets the body, chosen by the same setting that
                // marks the message as HTML.
                if (message.IsBodyHtml == true)
                    message.Body = ResourceStrings.ResourceStrings.LookupString(52738);

                if (message.IsBodyHtml == false)
                    message.Body = ResourceStrings.ResourceStrings.LookupString(52844);

                // Any failure building the addresses or sending lands in the catch, which shows
                // the exception text and returns before the success message.
                smtp.Send(message);

            }

            catch (Exception msgEX)
            {
                MessageBox.Show(msgEX.Message);
                return;
            }

            MessageBox.Show(ResourceStrings.ResourceStrings.LookupString(52990) + lastToEmailEditor.Text +
                            ResourceStrings.ResourceStrings.LookupString(53056), frmMessageBox.eTyps.Erfolgsmeldung);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectTabForItem(object sender, ItemEventArgs e)
        {
            // Each navigation item key is matched to the tab with the same looked-up key; a key
            // that matches none leaves the selected tab unchanged.
            string key = e.Item.Key;

            if (key == ResourceStrings.ResourceStrings.LookupString(53076))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53076)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53106))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53106)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53158))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53158)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53206))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53206)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53240))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53240)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(52006))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(52006)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53286))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53286)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53348))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53348)];
            }
            else if (key == ResourceStrings.ResourceStrings.LookupString(53390))
            {
                settingsTabControl.SelectedTab = settingsTabControl.Tabs[ResourceStrings.ResourceStrings.LookupString(53390)];
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoOpHandlerOne(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoOpHandlerTwo(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoOpHandlerThree(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPaintGenerateUid(object sender, PaintEventArgs e)
        {
            // Runs on every paint, so the identifier is regenerated each time the control redraws.
            generatedUidEditor.Text = LicenseManager.GenerateUID();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPaintRefresh(object sender, PaintEventArgs e)
        {
            // Runs on every paint, so licence info is reloaded whenever the control redraws.
            LoadLicenseInfo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyLicenseAndRefresh(object sender, EventArgs e)
        {
            // Order matters: the licence is applied first, then the main window rereads it and
            // rebuilds its permissions from it, then this form's tabs and other windows are
            // updated.
            InitLicense(licenseEditor.Text);
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyLicenseRequest(object sender, EventArgs e)
        {
            // The UID returned by the request is applied in the same way as a typed licence,
            // followed by the same refresh sequence.
            LicenseRequestJsonModel newLicenseFileLic = RequestLicense();
            
            InitLicense(newLicenseFileLic.LicenseUID);
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshSettingsView(object sender, EventArgs e)
        {
            LoadLicenseInfo();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RemoveLicense(object sender, EventArgs e)
        {
            // After the licence is deleted, the same refresh sequence runs so the main window, the
            // licence tabs and other windows drop the permissions it granted.
            LicenseManager.DeleteLicenseLic();
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finaliser
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
