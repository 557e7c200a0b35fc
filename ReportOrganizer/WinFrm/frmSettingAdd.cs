/*
 * Backs a settings dialog that edits one Setting record through a BusinessLayer built from the
 * license options' connection string, and manages the program license through LicenseMgr.
 * Bearbeiten loads the record and adds it to the binding source, and the browse, test-mail and
 * reload handlers read or change that same instance. A license string, pasted in or returned by
 * the license server, must pass InitLicense's checks before it is saved. Each apply or remove
 * handler then runs the main form's two update methods, reapplies navigation visibility and
 * notifies the other windows. Paint handlers refill the generated UID and the license and
 * diagnostics views.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using System.Configuration;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win;
using System.Data.SqlClient;
using ReportOrganizer.Model;
using SyreMex.Core;
using SyreMex.MyLicense;
using System.Threading;
using System.IO;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ReportOrganizer.Model.JsonModels;
using System.Data.OleDb;

using AppState;
using Infragistics.Shared;

namespace ReportOrganizer.WinFrm
{
    public partial class frmSettingAdd : ReportForm
    {
        /// <summary>
        /// Data access for the Setting record; HandleSaveClick passes it to SaveChanges.
        /// </summary>
        BusinessLayer settingsLogic = null;
        /// <summary>
        /// The record being edited. Bearbeiten must run before any handler that reads it through
        /// GetCurrentSetting, because until then it is null.
        /// </summary>
        private Setting currentSetting;

        /// <summary>
        /// Shared license manager. InitLicense parses into it and reads its status, RequestLicense
        /// replaces it with a fresh instance, and RemoveLicense and OnPaintGenerateUid use
        /// whichever instance is current.
        /// </summary>
        private LicenseMgr LicenseManager;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the current Setting for data binding. ResetBindings after a direct property change
        /// makes the bound controls re-read their values.
        /// </summary>
        private BindingSource settingBindingSource;
        private UltraTabbedMdiManager tabbedMdiManager;
        private OpenFileDialog reportPathDialog;
        private UltraTextEditor passwordEditor;
        private UltraTextEditor pathEditor;
        private UltraTextEditor descriptionEditor;
        private UltraTextEditor exportFolderEditor;
        private UltraTextEditor expirationEditor;
        private UltraTextEditor companyEditor;
        private UltraTextEditor addressEditor;
        private UltraButton browseButton;
        private UltraLabel resumeTimeLabel;
        private UltraLabel suspendTimeLabel;
        private UltraCheckEditor wakeUpCheck;
        private UltraTextEditor notesEditor;
        private System.Windows.Forms.CheckBox autoStartCheckBox;
        private UltraFormattedLinkLabel helpLinkLabel;
        private UltraNumericEditor portNumeric;
        private UltraButton refreshButton;
        private UltraTextEditor hostEditor;
        private System.Windows.Forms.CheckBox htmlMailCheckBox;
        /// <summary>
        /// The checked item's DataValue decides whether the subject and body editors are usable;
        /// see HandleModeOptionChanged.
        /// </summary>
        private UltraOptionSet modeOptionSet;
        private UltraTextEditor subjectEditor;
        private UltraTextEditor bodyEditor;
        private UltraTextEditor reportFolderEditor;
        private UltraTextEditor userEditor;
        private UltraCheckEditor useSslCheck;
        private UltraButton saveButton;
        private UltraLabel suspendLabel;
        private UltraTextEditor lastToEmailEditor;
        private UltraLabel toEmailLabel;
        private UltraTextEditor lastFromEmailEditor;
        private UltraPanel buttonPanel;
        private UltraButton cancelButton;
        private UltraButton suspendButton;
        private UltraPanel tabPanel;
        private UltraTabControl settingsTabControl;
        private UltraTabPageControl generalTabPage;
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTabPageControl emailTabPage;
        private UltraTabPageControl licenseTabPage;
        private UltraTabPageControl aboutTabPage;
        private UltraTabPageControl networkTabPage;
        private UltraExplorerBar navigationExplorerBar;
        private UltraTabPageControl reportTabPage;
        private UltraPictureBox logoPictureBox;
        private UltraGroupBox generalGroupBox;
        private UltraFormattedLinkLabel websiteLinkLabel;
        private UltraGroupBox licenseGroupBox;
        private UltraTextEditor licenseEditor;
        private UltraGroupBox smtpGroupBox;
        private LinkLabel forumLinkLabel;
        private UltraTextEditor generatedUidEditor;
        private UltraGroupBox linksGroupBox;
        private UltraFormattedLinkLabel infoLinkLabel;
        private UltraLabel versionLabel;
        private UltraTabPageControl infoTabPage;
        private UltraTextEditor licenseInfoEditor;
        private UltraButton copyButton;
        private ListBox diagnosticsListBox;
        private LinkLabel docsLinkLabel;
        private UltraTextEditor uidEditor;
        private UltraButton testMailButton;
        private UltraTabPageControl diagnosticsTabPage;
        private UltraPanel logoPanel;
        private UltraPanel imagePanel;
        private UltraPictureBox checkPictureBox;
        private UltraLabel statusLabel;
        private UltraButton requestLicenseButton;
        private UltraPanel requestPanel;
        private UltraPictureBox requestPictureBox;
        private UltraButton activateButton;
        private UltraPanel activationPanel;
        private UltraPictureBox activationPictureBox;
        private UltraPanel hostPanel;
        private UltraPictureBox hostPictureBox;
        private UltraPanel sidePanel;
        private UltraPictureBox sidePictureBox;
        private UltraPanel extraPanel;
        private UltraPictureBox extraPictureBox;
        private UltraPanel headerPanel;
        private UltraPictureBox headerPictureBox;
        private UltraGroupBox optionsGroupBox;
        private UltraCheckEditor autoBackupCheck;
        private UltraCheckEditor reportCheck;
        private UltraCheckEditor previewCheck;
        private UltraTabPageControl advancedTabPage;
        private UltraPanel advancedPanel;
        private UltraPictureBox advancedPictureBox;
        private UltraNumericEditor deliveryTasksNumeric;
        private UltraCheckEditor debugCheck;

        /// <summary>
        /// Accessor pair for currentSetting; every read of the edited record in this class goes
        /// through GetCurrentSetting.
        /// </summary>
        private Setting GetCurrentSetting()
        {
            return currentSetting;
        }

        private void SetCurrentSetting(Setting value)
        {
            currentSetting = value;
        }

        /// <summary>
        /// Copies the last sender and recipient addresses into their editors, focuses the tab
        /// control and repaints the panels and every tab page. Afterwards it re-applies
        /// license-based navigation visibility. It is called from HandleReloadClick.
        /// </summary>
        private void LoadSettingsIntoView()
        {
            lastFromEmailEditor.Text = GetCurrentSetting().LastFromEmail;
            lastToEmailEditor.Text = GetCurrentSetting().LastToEmail;

            settingsTabControl.Select();
            settingsTabControl.Refresh();
            buttonPanel.Refresh();
            tabPanel.Refresh();
            licenseTabPage.Refresh();
            aboutTabPage.Refresh();
            generalTabPage.Refresh();
            networkTabPage.Refresh();
            emailTabPage.Refresh();
            reportTabPage.Refresh();
            infoTabPage.Refresh();
            diagnosticsTabPage.Refresh();
            advancedTabPage.Refresh();

            // Runs last because it may hide navigation items and switch the selected tab, which
            // should not be followed by further view changes.
            ApplyLicenseTabVisibility();
        }

        /// <summary>
        /// Fetches the stored Setting from the business layer and adds it to the binding source so
        /// the form's controls bind to that object.
        /// </summary>
        public void Bearbeiten()
        {
            SetCurrentSetting(settingsLogic.GetSetting());

            this.settingBindingSource.Add(GetCurrentSetting());
        }

        /// <summary>
        /// Checks a base64 license string in a fixed order and stops at the first failure with an
        /// error message. The order is: blank input, parse status other than VALID, an enforced
        /// expiry that extra validation reports OUTOFDATE, then a UID/system mismatch. The string
        /// is saved only when the manager's status reads VALIDSYSTEM. The success message appears
        /// only if the status then reads LICENSELICSAVED; any other status ends silently.
        /// </summary>
        private void InitLicense(string licenseString)
        {
            // Whitespace-only input counts as empty. Null is not accepted, since Trim would throw
            // on it.
            if (licenseString.Trim() == "")
            {
                MessageBox.ShowDialog(ResourceStrings.ResourceStrings.LookupString(52130));
                return;
            }

            LicenseManager.ParseLicenseStringFromBase64String(licenseString);

            if (LicenseManager.LicenseStatus != LicenseStatus.VALID)
            {
                MessageBox.ShowDialog(ResourceStrings.ResourceStrings.LookupString(42766), frmMessageBox.eTyps.Fehlermeldung);
                return;
            }

            // The cast relies on the manager having been created with typeof(EasyReportLicense).
            // Because && short-circuits, extra validation runs only when the license enables an
            // expiration date.
            if (((EasyReportLicense)(LicenseManager.License)).EnableExpirateDate && LicenseManager.License.DoExtraValidation() == LicenseStatus.OUTOFDATE)
            {
                MessageBox.ShowDialog(ResourceStrings.ResourceStrings.LookupString(42806), frmMessageBox.eTyps.Fehlermeldung);
                return;
            }

            if (LicenseManager.ValidateUIDSystem() != LicenseStatus.VALIDSYSTEM)
            {
                MessageBox.ShowDialog(ResourceStrings.ResourceStrings.LookupString(52196), frmMessageBox.eTyps.Fehlermeldung);
                return;
            }

            // This reads the manager's stored status rather than the return value checked above,
            // so saving depends on ValidateUIDSystem also recording VALIDSYSTEM there.
            if (LicenseManager.LicenseStatus == LicenseStatus.VALIDSYSTEM)
            {
                LicenseManager.SaveLicenseLic(licenseString);
            }

            if (LicenseManager.LicenseStatus == LicenseStatus.LICENSELICSAVED)
            {
                MessageBox.ShowDialog(ResourceStrings.ResourceStrings.LookupString(52268), frmMessageBox.eTyps.Erfolgsmeldung);
            }
        }

        /// <summary>
        /// When the license options mark neither a free nor a paid version, every item in the first
        /// explorer-bar group is hidden except those whose text is Anmeldung or Lizenzdaten. Both
        /// the bar and the tab control are then moved to the Anmeldung entry. Otherwise every item
        /// in that group is made visible again. Hiding matches on item Text while selection looks
        /// up the key Anmeldung, so that item's text and key must stay equal.
        /// </summary>
        private void ApplyLicenseTabVisibility()
        {
            if (!(AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseFreeVersion || AppState.ApplicationContext.AppContext.GetLicenseOptions().LicensePaidVersion))
            {
                foreach (UltraExplorerBarItem bi in navigationExplorerBar.Groups[0].Items)
                {
                    if(bi.Text != "Anmeldung" && bi.Text != "Lizenzdaten")
                    {
                        bi.Visible = false;
                    }
                }
                
                navigationExplorerBar.ActiveItem = navigationExplorerBar.Groups[0].Items["Anmeldung"];
                settingsTabControl.SelectedTab = settingsTabControl.Tabs["Anmeldung"];
            }
            else
            {
                foreach (UltraExplorerBarItem bi in navigationExplorerBar.Groups[0].Items)
                {
                    bi.Visible = true;
                }
            }
        }

        /// <summary>
        /// Builds the license manager from three looked-up resource strings and the
        /// EasyReportLicense type. LoadLicenseInfo and RequestLicense use the same arguments, so
        /// all instances read the same license setup.
        /// </summary>
        public frmSettingAdd()
        {
            settingsLogic = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString);
            LicenseManager = new LicenseMgr(ResourceStrings.ResourceStrings.LookupString(38430), ResourceStrings.ResourceStrings.LookupString(38466), ResourceStrings.ResourceStrings.LookupString(38504), typeof(EasyReportLicense));
            InitializeComponent();

            Styler.Standards(this.Controls);

            settingsLogic = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString);

            // Starts the navigation on the first item of the first group.
            navigationExplorerBar.ActiveItem = navigationExplorerBar.Groups[0].Items[0];
        }

        private void HandleReloadClick(object sender, EventArgs e)
        {
            LoadSettingsIntoView();
        }

        /// <summary>
        /// A null result from SaveChanges keeps the dialog open with no result set; otherwise the
        /// dialog closes with OK.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            if (SaveChanges(settingsLogic) == null) return;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with Cancel without calling SaveChanges.
        /// </summary>
        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// After confirmation, it sets a target one minute from now, shows it, and starts a
        /// WakeUpScheduler whose elapsed event fills the resume label. Only then does it request
        /// suspend. In SetSuspendState, the first false lets applications refuse the suspend and
        /// the last false leaves wake events enabled, so a wake timer may resume the machine.
        /// </summary>
        private void HandleSuspendClick(object sender, EventArgs e)
        {
            if (MessageBox.ShowDialog("Soll die Ausführung des Müll Logprogramms für den Programm Test getestet werden? Die Ausführung entspricht am darauffolgenden Tag der eingegebenen Uhrzeit.", frmMessageBox.eTyps.Frage) == DialogResult.OK)
            {
                // Example: confirming at 14:30:10 gives a target of 14:31:10, and the label shows
                // that date and time.
                DateTime dt = DateTime.Now.AddMinutes(1);
                suspendTimeLabel.Text = string.Format("Die nächste Ausführung ist Heute ({0}).", (dt.ToShortDateString() + " " + dt.ToLongTimeString()));

                WakeUpScheduler timer = new WakeUpScheduler();
                timer.OnElapsed += UpdateResumeTimeLabel;
                timer.Start(dt);

                System.Windows.Forms.Application.SetSuspendState(PowerState.Suspend, false, false);
            }
        }

        /// <summary>
        /// Stamps the resume label with the time the elapsed event arrives, not the planned target
        /// time.
        /// </summary>
        void UpdateResumeTimeLabel(object sender, EventArgs e)
        {
            resumeTimeLabel.Text = string.Format("Die Ausführung des Müll Logprogramms wurde am {0} unvollständig ausgeführt.", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
        }

        /// <summary>
        /// Writes the chosen file path straight into the Setting, bypassing the bound controls.
        /// ResetBindings(false) then makes those controls show it. That call also runs when the
        /// dialog is cancelled, which just re-displays unchanged values.
        /// </summary>
        private void btnCrystalReports_Click(object sender, EventArgs e)
        {
            if (reportPathDialog.ShowDialog() == DialogResult.OK)
            {
                GetCurrentSetting().CrystalReportsPath = reportPathDialog.FileName;

            }

            settingBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Only an option whose DataValue is 3 enables the subject and body editors; any other
        /// value disables both. DataValue must be a boxed int for the cast to succeed.
        /// </summary>
        private void HandleModeOptionChanged(object sender, EventArgs e)
        {
            subjectEditor.Enabled = (int)modeOptionSet.CheckedItem.DataValue == 3;
            bodyEditor.Enabled = (int)modeOptionSet.CheckedItem.DataValue == 3;
        }

        /// <summary>
        /// Uses its own LicenseMgr rather than the shared field, so reading the stored license file
        /// here leaves LicenseManager's status untouched. License details are filled in only when
        /// the file exists, parses as VALID and matches this system. The connection and folder
        /// diagnostics are appended in every case.
        /// </summary>
        private void LoadLicenseInfo()
        {
            LicenseMgr lic = new LicenseMgr(ResourceStrings.ResourceStrings.LookupString(38430), ResourceStrings.ResourceStrings.LookupString(38466), ResourceStrings.ResourceStrings.LookupString(38504), typeof(EasyReportLicense));

            if (lic.ExistLicenseLic() == LicenseStatus.LICENSEFILEEXIST && lic.ParseLicenseStringFromLicenseLic() == LicenseStatus.VALID)
            {
                string sLic = "";
                if (lic.ValidateUIDSystem() == LicenseStatus.VALIDSYSTEM)
                {
                    // Adds one "Name : value" line for each public property with a non-null value,
                    // skipping Password and UID. Example: Name=A and UID=X give the line "Name :
                    // A", and X goes to uidEditor instead.
                    foreach (PropertyInfo prop in lic.License.GetType().GetProperties())
                    {
                        object val = prop.GetValue(lic.License, null);

                        if (val != null && prop.Name != "Password" && prop.Name != "UID")
                        {
                            sLic = sLic + prop.Name + " : " + val.ToString() + Environment.NewLine;
                        }
                    }

                    // Trim drops the trailing newline left by the last appended line.
                    licenseInfoEditor.Text = sLic.Trim();
                    uidEditor.Text = ((EasyReportLicense)(lic.License)).UID;

                    // This flag comes from the application's license options, not from the parsed
                    // license. The remaining time is ExpirationDate minus now. Example: 10 days, 5
                    // hours and 20 minutes left gives "10 Tage; 5 Stunden; 20". After expiry all
                    // three parts are negative.
                    if (AppState.ApplicationContext.AppContext.GetLicenseOptions().LicenseEnableExpirateDate)
                    {
                        var today = DateTime.Now;
                        var result = ((EasyReportLicense)(lic.License)).ExpirationDate - today;

                        expirationEditor.Text = "( " + ((EasyReportLicense)(lic.License)).ExpirationDate + " = " + result.Days.ToString() + " Tage; " + result.Hours + " Stunden; " + result.Minutes;
                    }
                }
            }

            // A fresh business layer exposes the Entity Framework connection string actually in
            // use for program data.
            BusinessLayer _bll = new BusinessLayer(AppState.ApplicationContext.AppContext.GetLicenseOptions().ConnectionString);

            diagnosticsListBox.Items.Add("Verwendete Verbindung für Programmdaten: " + _bll.Db.Database.Connection.ConnectionString);
            // The same looked-up key is read here from appSettings and again below from the app
            // domain's data slots.
            diagnosticsListBox.Items.Add("Verwendete Verbindung für Testdaten: " + ConfigurationManager.AppSettings[ResourceStrings.ResourceStrings.LookupString(38776)]);
            diagnosticsListBox.Items.Add("Anwendungsdatenverzeichnis: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            diagnosticsListBox.Items.Add("Anwendungsdatenverzeichnis: " + AppDomain.CurrentDomain.GetData(ResourceStrings.ResourceStrings.LookupString(38776)));
            diagnosticsListBox.Items.Add("Aktuelles Verzeichnis: " + AppDomain.CurrentDomain.BaseDirectory);
            if (lic.License != null)
            {
                diagnosticsListBox.Items.Add("Passwort für Lizenz: " + ((EasyReportLicense)(lic.License)).Password);
            }
        }

        #region ReportOrganizer Lizenz-Defekt beheben

        /// <summary>
        /// Replaces the shared LicenseMgr with a new instance and generates this machine's UID. It
        /// POSTs the UID as JSON to the URL in the LicenseServerUrl app setting, with a 600000 ms
        /// (ten-minute) timeout. The JSON reply is deserialized into the returned model. If the
        /// response fails, the error text, or the server's error body when there is one, is shown,
        /// and the model created before the call is returned unchanged. The call is synchronous, so
        /// the UI thread waits for the whole round trip.
        /// </summary>
        private LicenseRequestJsonModel RequestLicense()
        {
            this.LicenseManager = new LicenseMgr(ResourceStrings.ResourceStrings.LookupString(38430), ResourceStrings.ResourceStrings.LookupString(38466), ResourceStrings.ResourceStrings.LookupString(38504), typeof(EasyReportLicense));
            string licenseUID = this.LicenseManager.GenerateUID();

            HttpWebRequest authRequest = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["LicenseServerUrl"]);
            authRequest.Timeout = 600000;
            authRequest.ContentType = "application/json";
            authRequest.Method = "POST";

            // The body carries only LicenseUID. The reply uses the same model type, and
            // ApplyLicenseRequest treats the reply's LicenseUID as the license string.
            string json = JsonConvert.SerializeObject(new LicenseRequestJsonModel() { LicenseUID = licenseUID });
            var response = new LicenseRequestJsonModel();

            using (StreamWriter swJSONPayload = new StreamWriter(authRequest.GetRequestStream()))
            {
                swJSONPayload.Write(json);
                // The payload is flushed and the stream closed before GetResponse, so the complete
                // body is sent before the reply is read.
                swJSONPayload.Flush();
                swJSONPayload.Close();

                var sErr = "";

                try
                {

                    using (HttpWebResponse authResponse = (HttpWebResponse)authRequest.GetResponse())
                    {
                        using (StreamReader sr = new StreamReader(authResponse.GetResponseStream()))
                        {
                            var results = sr.ReadToEnd();

                            response = JsonConvert.DeserializeObject<LicenseRequestJsonModel>(results);
                        }
                    }

                    // The request button is marked as successful only after the reply was read and
                    // deserialized.
                    requestLicenseButton.Text = "Wurde erfolgreich ausgeführt";
                    requestLicenseButton.Appearance.Image = Properties.Resources.GreenCheck1;
                }
                catch (WebException ex)
                {
                    // A WebException with no Response means no HTTP reply arrived at all, such as
                    // a timeout or a name lookup failure. With a Response, for example a 4xx or
                    // 5xx status, the server's body text is shown instead.
                    if (ex.Response == null)
                    {
                        sErr = ex.Message;
                    }
                    else
                    {
                        sErr = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    sErr = ex.Message;
                }

                // Every failing path reports through this single message box.
                if (sErr != "")
                {
                    MessageBox.ShowDialog(sErr);
                }
            }

            return response;
        }

        #endregion

        /// <summary>
        /// Builds an SmtpClient from the stored Setting's server, credentials and SSL flag. It
        /// sends a test message from and to the addresses typed in the two email editors, not the
        /// values stored in the Setting. Any failure, including a malformed address, shows the
        /// exception message and returns before the success message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SendTestEmail(object sender, EventArgs e)
        {
            try
            {
                var smtp = new System.Net.Mail.SmtpClient { Host = this.GetCurrentSetting().SmtpServerName, Credentials = new System.Net.NetworkCredential(this.GetCurrentSetting().SmtpUsername, this.GetCurrentSetting().SmtpPassword), EnableSsl = this.GetCurrentSetting().SmtpEnableSSL };
                // Port rule: a stored port that is neither null nor 0 is used; otherwise 25 is
                // used. Example: SmtpPort 587 gives 587, while SmtpPort 0 or null gives 25.
                if (this.GetCurrentSetting().SmtpPort != null && (this.GetCurrentSetting().SmtpPort != 0
                    && this.GetCurrentSetting().SmtpPort != null))
                    smtp.Port = (int)this.GetCurrentSetting().SmtpPort;
                else
                    smtp.Port = 25; //default port for smtp      

                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
                message.IsBodyHtml = this.GetCurrentSetting().IsBodyHtml;
                message.From = new System.Net.Mail.MailAddress(lastFromEmailEditor.Text);
                message.To.Add(new System.Net.Mail.MailAddress(lastToEmailEditor.Text));

                message.Subject = ResourceStrings.ResourceStrings.LookupString(52668);
                // The two checks cover both values of the flag, so exactly one resource text
                // becomes the body, HTML or plain.
                if (message.IsBodyHtml == true)
                    message.Body = ResourceStrings.ResourceStrings.LookupString(52738);

                if (message.IsBodyHtml == false)
                    message.Body = ResourceStrings.ResourceStrings.LookupString(52844);

                smtp.Send(message);

            }

            catch (Exception msgEX)
            {
                MessageBox.Show(msgEX.Message);
                return;
            }

            // The success text places the recipient address between two resource strings.
            MessageBox.Show(ResourceStrings.ResourceStrings.LookupString(52990) + lastToEmailEditor.Text +
                            ResourceStrings.ResourceStrings.LookupString(53056), frmMessageBox.eTyps.Erfolgsmeldung);

        }

        /// <summary>
        /// Maps an explorer-bar item to the tab with the same key for nine keys looked up from
        /// resource strings. Each branch uses one string as both item key and tab key, so those
        /// keys must match. A key outside the nine leaves the selected tab unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectTabForItem(object sender, ItemEventArgs e)
        {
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

        /// <summary>
        /// Empty event handlers; when raised, nothing changes.
        /// </summary>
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

        /// <summary>
        /// Runs on every paint of the control it is attached to, so the UID is regenerated and the
        /// editor text reset on each repaint. It uses the shared LicenseManager, which
        /// RequestLicense may have replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPaintGenerateUid(object sender, PaintEventArgs e)
        {
            generatedUidEditor.Text = LicenseManager.GenerateUID();
        }

        /// <summary>
        /// Reloads the license and diagnostics views on each paint, reading the license file again
        /// each time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPaintRefresh(object sender, PaintEventArgs e)
        {
            LoadLicenseInfo();
        }

        /// <summary>
        /// Applies the license pasted into licenseEditor. The main-form updates, the visibility
        /// pass and the notification run whether InitLicense succeeded or returned early, so they
        /// reflect whatever license is stored at that point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyLicenseAndRefresh(object sender, EventArgs e)
        {
            InitLicense(licenseEditor.Text);
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        /// <summary>
        /// Same sequence as ApplyLicenseAndRefresh, but the license string is the LicenseUID of the
        /// server reply from RequestLicense.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyLicenseRequest(object sender, EventArgs e)
        {
            LicenseRequestJsonModel newLicenseFileLic = RequestLicense();
            
            // After an HTTP error the reply carries no UID (null); it is refused like an empty one.
            InitLicense(newLicenseFileLic.LicenseUID ?? "");
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        /// <summary>
        /// Same reload as OnPaintRefresh, for an ordinary event instead of a paint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshSettingsView(object sender, EventArgs e)
        {
            LoadLicenseInfo();
        }

        /// <summary>
        /// Deletes the stored license through the shared manager, then runs the same main-form
        /// updates, visibility pass and notification as the apply handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RemoveLicense(object sender, EventArgs e)
        {
            LicenseManager.DeleteLicenseLic();
            einstellungen.mainForm.Update10_LizenzEinlesen_MeldungenAusgeben();
            einstellungen.mainForm.Update11_BerechtigungenAnhandLizenz();
            ApplyLicenseTabVisibility();
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen();
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
