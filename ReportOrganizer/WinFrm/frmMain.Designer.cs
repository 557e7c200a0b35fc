using System;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Hauptbildschirm
    /// Klasse: frmMain
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// Aktualisiere die Statusleiste unten im Hauptbildschirm
        /// </summary>
        public void UpdateStatusbar()
        {
            System.Collections.Generic.List<Infragistics.Win.UltraWinStatusBar.UltraStatusPanel> existingPanels;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel hostPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel connectionPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel userPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel hintPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel keyedPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel capsLockPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel insertPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel numLockPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel scrollLockPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel versionPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel wakeUpPanel;
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel platformPanel;
            existingPanels = new System.Collections.Generic.List<Infragistics.Win.UltraWinStatusBar.UltraStatusPanel>();

            foreach (Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel in ultraStatusBar1.Panels)
            {
                existingPanels.Add(panel);
            }

            foreach (Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel in existingPanels)
            {
                if (panel.Style != Infragistics.Win.UltraWinStatusBar.PanelStyle.AutoStatusText)
                {
                    ultraStatusBar1.Panels.Remove(panel);
                }
            }

            hostPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            hostPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            hostPanel.Width = 200;
            hostPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43100);
            hostPanel.Text = ResourceStrings.ResourceStrings.LookupString(43136) +
            einstellungen.Hostname.ToUpper() + ResourceStrings.ResourceStrings.LookupString(43162);

            connectionPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            connectionPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            connectionPanel.Width = 200;
            connectionPanel.Text = ResourceStrings.ResourceStrings.LookupString(43168);
            connectionPanel.ToolTipText = AppState.ApplicationContext.Instance.GetSettings().ConnectionString;

            userPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            userPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            userPanel.Width = 200;
            userPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43192);
            userPanel.Text = ResourceStrings.ResourceStrings.LookupString(43288) +
            einstellungen.BenutzerName.ToUpper() + ResourceStrings.ResourceStrings.LookupString(43162);

            hintPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            hintPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            hintPanel.Width = 200;
            hintPanel.Key = "BrowserCheckbox";
            hintPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(7010);

            keyedPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            keyedPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            keyedPanel.Width = 200;
            keyedPanel.Key = ResourceStrings.ResourceStrings.LookupString(43306);

            capsLockPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState);
            capsLockPanel.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.CapsLock;
            capsLockPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            insertPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState);
            insertPanel.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.Insert;
            insertPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            numLockPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState);
            numLockPanel.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.NumLock;
            numLockPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            scrollLockPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.KeyState);
            scrollLockPanel.KeyStateInfo.Key = Infragistics.Win.UltraWinStatusBar.KeyState.ScrollLock;
            scrollLockPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Time).SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            versionPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            versionPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            versionPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43318);
            versionPanel.Text = ResourceStrings.ResourceStrings.LookupString(43352) +
            einstellungen.ApplicationProductVersion + ResourceStrings.ResourceStrings.LookupString(43162);

            wakeUpPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            wakeUpPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            wakeUpPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            wakeUpPanel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            wakeUpPanel.Text = "";
            wakeUpPanel.Key = ResourceStrings.ResourceStrings.LookupString(43376);

            if (AppState.ApplicationContext.Instance.GetSettings().bWakeUp)
            {
                wakeUpPanel.Appearance.Image = Properties.Resources.GreenClock;
            }

            wakeUpPanel.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;

            platformPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            platformPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            platformPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            platformPanel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

            if (System.IntPtr.Size == 8)
            {
                platformPanel.Text = ResourceStrings.ResourceStrings.LookupString(43392);
            }
            else if (System.IntPtr.Size == 4)
            {
                platformPanel.Text = ResourceStrings.ResourceStrings.LookupString(43408);
            }

            platformPanel.Key = ResourceStrings.ResourceStrings.LookupString(43424);
            platformPanel.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            platformPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43434);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel memoryPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            memoryPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            memoryPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            memoryPanel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            memoryPanel.Text = "";
            memoryPanel.Key = ResourceStrings.ResourceStrings.LookupString(43468);
            memoryPanel.Appearance.Image = Properties.Resources.Memory;
            memoryPanel.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusInfoPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            statusInfoPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusInfoPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            statusInfoPanel.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            statusInfoPanel.Text = "";
            statusInfoPanel.Key = ResourceStrings.ResourceStrings.LookupString(19510);
            statusInfoPanel.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel1 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel1.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            countPanel1.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel1.Key = ResourceStrings.ResourceStrings.LookupString(43484);
            countPanel1.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            countPanel1.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43492);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel2 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel2.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            countPanel2.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel2.Key = ResourceStrings.ResourceStrings.LookupString(43526);
            countPanel2.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            countPanel2.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43534);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel3 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel3.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            countPanel3.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel3.Key = ResourceStrings.ResourceStrings.LookupString(43564);
            countPanel3.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            countPanel3.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43572);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel4 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel4.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            countPanel4.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel4.Key = ResourceStrings.ResourceStrings.LookupString(43608);
            countPanel4.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43616);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel5 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel5.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            countPanel5.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel5.Key = ResourceStrings.ResourceStrings.LookupString(43650);
            countPanel5.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            countPanel5.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43658);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel countPanel6 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            countPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            countPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            countPanel6.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            countPanel6.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            countPanel6.Key = ResourceStrings.ResourceStrings.LookupString(43712);
            countPanel6.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            countPanel6.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43720);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel refreshPanel = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            refreshPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            refreshPanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            refreshPanel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            refreshPanel.Text = ResourceStrings.ResourceStrings.LookupString(43478);
            refreshPanel.Key = ResourceStrings.ResourceStrings.LookupString(15738);
            refreshPanel.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            refreshPanel.Appearance.Image = Properties.Resources.GreenRefresh;
            refreshPanel.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            refreshPanel.ToolTipText = ResourceStrings.ResourceStrings.LookupString(43782);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel1 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel1.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel1.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel1.Key = ResourceStrings.ResourceStrings.LookupString(44014);
            clockPanel1.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel1.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel1.ToolTipText = ResourceStrings.ResourceStrings.LookupString(44024);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel2 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel2.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel2.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel2.Key = ResourceStrings.ResourceStrings.LookupString(44048);
            clockPanel2.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel2.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel2.ToolTipText = ResourceStrings.ResourceStrings.LookupString(44058);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel3 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel3.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel3.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel3.Key = ResourceStrings.ResourceStrings.LookupString(44072);
            clockPanel3.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel3.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel3.ToolTipText = ResourceStrings.ResourceStrings.LookupString(15916);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel4 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel4.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel4.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel4.Key = ResourceStrings.ResourceStrings.LookupString(44082);
            clockPanel4.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel4.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel4.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            clockPanel4.ToolTipText = ResourceStrings.ResourceStrings.LookupString(44024);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel5 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel5.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel5.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel5.Key = ResourceStrings.ResourceStrings.LookupString(44096);
            clockPanel5.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel5.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel5.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            clockPanel5.ToolTipText = ResourceStrings.ResourceStrings.LookupString(44058);

            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel clockPanel6 = ultraStatusBar1.Panels.Add(Infragistics.Win.UltraWinStatusBar.PanelStyle.Text);
            clockPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            clockPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            clockPanel6.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            clockPanel6.Text = ResourceStrings.ResourceStrings.LookupString(1556);
            clockPanel6.Key = ResourceStrings.ResourceStrings.LookupString(44110);
            clockPanel6.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            clockPanel6.Appearance.Image = Properties.Resources.GreenClock;
            clockPanel6.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            clockPanel6.ToolTipText = ResourceStrings.ResourceStrings.LookupString(15916);

            connectionPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            userPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            hostPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            hintPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            versionPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            keyedPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusInfoPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            wakeUpPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            countPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            clockPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            refreshPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            platformPanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        }

        public void NotifyWindows()
        {
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen(); //Fenster neu zeichnen lassen
        }

        /// <summary>
        /// Änder das Ribbon je nach gewähltem Reiter.
        /// </summary>
        public void UpdateRibbon()
        {
            //Die Buttons nach dem Tab-Reiter freigeben oder sperren.
            bool primaryTabActive = false, secondaryTabActive = false;
            if (tabbedMdiManager.ActiveTab != null)
            {

                primaryTabActive = (tabbedMdiManager.ActiveTab.TextResolved == ResourceStrings.ResourceStrings.LookupString(6442));

                secondaryTabActive = (tabbedMdiManager.ActiveTab.TextResolved == ResourceStrings.ResourceStrings.LookupString(44124));

            }
            foreach (Infragistics.Win.UltraWinToolbars.ToolBase butts in toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(6442)].Tools)
            {
                butts.SharedProps.Enabled = primaryTabActive;
            }
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(44124)].Tools[ResourceStrings.ResourceStrings.LookupString(44148)].SharedProps.Enabled = secondaryTabActive;
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44134)].Groups[ResourceStrings.ResourceStrings.LookupString(44124)].Tools[ResourceStrings.ResourceStrings.LookupString(44170)].SharedProps.Enabled = secondaryTabActive;
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(6442)].Visible = primaryTabActive;
            toolbarsManager.Ribbon.Tabs[ResourceStrings.ResourceStrings.LookupString(44124)].Visible = secondaryTabActive;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(ResourceStrings.ResourceStrings.LookupString(45902), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(6686));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(45946));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7010));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7022));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(15760));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(15984));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(16038));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7048));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(19142));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(40620));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45074));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45056));
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup contextualTabGroup1 = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup(ResourceStrings.ResourceStrings.LookupString(6442));
            Infragistics.Win.UltraWinToolbars.ContextualTabGroup contextualTabGroup2 = new Infragistics.Win.UltraWinToolbars.ContextualTabGroup(ResourceStrings.ResourceStrings.LookupString(44124));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab(ResourceStrings.ResourceStrings.LookupString(44134));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(15916));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44134));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44598));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(6442));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45094));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45132));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45110));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45150));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45172));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45304));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(44124));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44148));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45244));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44170));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(45074));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45074));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(40620));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(40620));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(28958));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45194));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(15784));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(15784));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup8 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(44576));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44576));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup9 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(45976));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45272));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab(ResourceStrings.ResourceStrings.LookupString(6442));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(6442));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45094));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45132));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45110));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45150));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup11 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(45172));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45172));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab(ResourceStrings.ResourceStrings.LookupString(44124));
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup12 = new Infragistics.Win.UltraWinToolbars.RibbonGroup(ResourceStrings.ResourceStrings.LookupString(46002));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44148));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45244));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(46030));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45056));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44134));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44598));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45094));
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45110));
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45132));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45150));
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(15784));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44576));
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45074));
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(36116));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45304));
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(29812));
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(46050));
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(40620));
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45172));
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45194));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44148));
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45244));
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(45272));
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool(ResourceStrings.ResourceStrings.LookupString(44170));
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand(ResourceStrings.ResourceStrings.LookupString(46080), -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(45042));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ResourceStrings.ResourceStrings.LookupString(7570));
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            this.jobGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.JobBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.explorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.themeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.defaultThemeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mainSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.topDockArea = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.bottomDockArea = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.rightDockArea = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.leftDockArea = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.timerDbÄnderungenAnzeiger = new System.Windows.Forms.Timer(this.components);
            this.AutoRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.statusPanel = new Infragistics.Win.Misc.UltraPanel();
            this.queuePanel = new Infragistics.Win.Misc.UltraPanel();
            this.QueueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.featurePanel = new Infragistics.Win.Misc.UltraPanel();
            this.linkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.StartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.secondarySplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.MemoryTimer = new System.Windows.Forms.Timer(this.components);
            this.QueueTimer = new System.Windows.Forms.Timer(this.components);
            this.RunningJobsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.layoutManager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.QueueRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.logGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bsStatus = new System.Windows.Forms.BindingSource(this.components);
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.jobGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar)).BeginInit();
            this.themeMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.statusPanel.ClientArea.SuspendLayout();
            this.statusPanel.SuspendLayout();
            this.queuePanel.ClientArea.SuspendLayout();
            this.queuePanel.SuspendLayout();
            this.featurePanel.ClientArea.SuspendLayout();
            this.featurePanel.SuspendLayout();
            this.trayContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RunningJobsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // jobGrid
            // 
            this.jobGrid.DataSource = this.JobBindingSource;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.jobGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            resources.ApplyResources(ultraGridColumn6, ResourceStrings.ResourceStrings.LookupString(46114));
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ((Infragistics.Shared.SubObjectBase)(ultraGridColumn6)).ForceApplyResources = "";
            resources.ApplyResources(ultraGridColumn7, ResourceStrings.ResourceStrings.LookupString(46150));
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 132;
            ((Infragistics.Shared.SubObjectBase)(ultraGridColumn7)).ForceApplyResources = "";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.jobGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.jobGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.jobGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.jobGrid.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.jobGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.jobGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.jobGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.jobGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.jobGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.jobGrid.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.jobGrid.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.jobGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.jobGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.jobGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.jobGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.jobGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.jobGrid.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.jobGrid.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            resources.ApplyResources(appearance18, ResourceStrings.ResourceStrings.LookupString(46186));
            this.jobGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.jobGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.jobGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.jobGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.jobGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.jobGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.jobGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.jobGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.jobGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.jobGrid, ResourceStrings.ResourceStrings.LookupString(7112));
            this.jobGrid.Name = ResourceStrings.ResourceStrings.LookupString(7112);
            // 
            // JobBindingSource
            // 
            this.JobBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.JobScheduleViewModel);
            // 
            // explorerBar
            // 
            this.explorerBar.ContextMenuStrip = this.themeMenu;
            resources.ApplyResources(this.explorerBar, ResourceStrings.ResourceStrings.LookupString(46214));
            ultraExplorerBarItem1.Key = ResourceStrings.ResourceStrings.LookupString(6442);
            appearance21.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance21;
            resources.ApplyResources(ultraExplorerBarItem1, ResourceStrings.ResourceStrings.LookupString(46252));
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarItem1)).ForceApplyResources = "";
            ultraExplorerBarItem2.Key = ResourceStrings.ResourceStrings.LookupString(6862);
            appearance22.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance22;
            resources.ApplyResources(ultraExplorerBarItem2, ResourceStrings.ResourceStrings.LookupString(46298));
            ultraExplorerBarItem2.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarItem2)).ForceApplyResources = "";
            ultraExplorerBarItem3.Key = ResourceStrings.ResourceStrings.LookupString(44124);
            appearance23.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance23;
            resources.ApplyResources(ultraExplorerBarItem3, ResourceStrings.ResourceStrings.LookupString(46344));
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarItem3)).ForceApplyResources = "";
            ultraExplorerBarItem4.Key = ResourceStrings.ResourceStrings.LookupString(44552);
            ultraExplorerBarItem4.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Label;
            resources.ApplyResources(ultraExplorerBarItem4, ResourceStrings.ResourceStrings.LookupString(46390));
            ultraExplorerBarItem4.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarItem4)).ForceApplyResources = "";
            ultraExplorerBarItem5.Key = ResourceStrings.ResourceStrings.LookupString(6408);
            appearance24.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance24;
            resources.ApplyResources(ultraExplorerBarItem5, ResourceStrings.ResourceStrings.LookupString(46436));
            ultraExplorerBarItem5.Visible = false;
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarItem5)).ForceApplyResources = "";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5});
            ultraExplorerBarGroup1.Key = ResourceStrings.ResourceStrings.LookupString(44540);
            resources.ApplyResources(ultraExplorerBarGroup1, ResourceStrings.ResourceStrings.LookupString(46482));
            ((Infragistics.Shared.SubObjectBase)(ultraExplorerBarGroup1)).ForceApplyResources = "";
            this.explorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.explorerBar.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            this.explorerBar.Name = ResourceStrings.ResourceStrings.LookupString(46214);
            this.explorerBar.SettingsKey = ResourceStrings.ResourceStrings.LookupString(46530);
            this.explorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.eWindowsChanged);
            // 
            // themeMenu
            // 
            this.themeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultThemeMenuItem,
            this.AutoRefreshMenuItem});
            this.themeMenu.Name = ResourceStrings.ResourceStrings.LookupString(2872);
            resources.ApplyResources(this.themeMenu, ResourceStrings.ResourceStrings.LookupString(46584));
            this.themeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // defaultThemeMenuItem
            // 
            this.defaultThemeMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(46604);
            resources.ApplyResources(this.defaultThemeMenuItem, ResourceStrings.ResourceStrings.LookupString(46604));
            this.defaultThemeMenuItem.Click += new System.EventHandler(this.DefaultTheme_Click);
            // 
            // AutoRefreshMenuItem
            // 
            this.AutoRefreshMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(46660);
            resources.ApplyResources(this.AutoRefreshMenuItem, ResourceStrings.ResourceStrings.LookupString(46660));
            this.AutoRefreshMenuItem.Click += new System.EventHandler(this.AutoRefreshMenuItem_Click);
            // 
            // ultraStatusBar1
            // 
            resources.ApplyResources(this.ultraStatusBar1, ResourceStrings.ResourceStrings.LookupString(46736));
            this.ultraStatusBar1.Name = ResourceStrings.ResourceStrings.LookupString(46736);
            appearance25.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRefresh;
            ultraStatusPanel1.Appearance = appearance25;
            ultraStatusPanel1.Key = ResourceStrings.ResourceStrings.LookupString(45388);
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            resources.ApplyResources(ultraStatusPanel1, ResourceStrings.ResourceStrings.LookupString(46770));
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar1.PanelDoubleClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ultraStatusBar1_PanelDoubleClick);
            // 
            // mainSplitter
            // 
            this.mainSplitter.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mainSplitter, ResourceStrings.ResourceStrings.LookupString(46808));
            this.mainSplitter.Name = ResourceStrings.ResourceStrings.LookupString(46808);
            this.mainSplitter.RestoreExtent = 0;
            // 
            // topDockArea
            // 
            this.topDockArea.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.topDockArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topDockArea.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.topDockArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.topDockArea.InitialResizeAreaExtent = 1;
            resources.ApplyResources(this.topDockArea, ResourceStrings.ResourceStrings.LookupString(46840));
            this.topDockArea.Name = ResourceStrings.ResourceStrings.LookupString(46840);
            this.topDockArea.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(ReportOrganizer.WinFrm.ReportForm);
            this.toolbarsManager.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4});
            this.toolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu2010;
            resources.ApplyResources(contextualTabGroup1, ResourceStrings.ResourceStrings.LookupString(46900));
            contextualTabGroup1.Key = ResourceStrings.ResourceStrings.LookupString(6442);
            resources.ApplyResources(contextualTabGroup2, ResourceStrings.ResourceStrings.LookupString(46942));
            contextualTabGroup2.Key = ResourceStrings.ResourceStrings.LookupString(44124);
            this.toolbarsManager.Ribbon.NonInheritedContextualTabGroups.AddRange(new Infragistics.Win.UltraWinToolbars.ContextualTabGroup[] {
            contextualTabGroup1,
            contextualTabGroup2});
            resources.ApplyResources(ribbonTab1, ResourceStrings.ResourceStrings.LookupString(46984));
            resources.ApplyResources(ribbonGroup1, ResourceStrings.ResourceStrings.LookupString(46002));
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            resources.ApplyResources(ribbonGroup2, ResourceStrings.ResourceStrings.LookupString(47008));
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
            resources.ApplyResources(ribbonGroup3, ResourceStrings.ResourceStrings.LookupString(47036));
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15});
            resources.ApplyResources(ribbonGroup4, ResourceStrings.ResourceStrings.LookupString(47064));
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16});
            resources.ApplyResources(ribbonGroup5, ResourceStrings.ResourceStrings.LookupString(47092));
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17});
            resources.ApplyResources(ribbonGroup6, ResourceStrings.ResourceStrings.LookupString(47120));
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            ribbonGroup6.Visible = false;
            resources.ApplyResources(ribbonGroup7, ResourceStrings.ResourceStrings.LookupString(47148));
            buttonTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            ribbonGroup7.Visible = false;
            resources.ApplyResources(ribbonGroup8, ResourceStrings.ResourceStrings.LookupString(47176));
            buttonTool20.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20});
            ribbonGroup8.Visible = false;
            resources.ApplyResources(ribbonGroup9, ResourceStrings.ResourceStrings.LookupString(47204));
            ribbonGroup9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5,
            ribbonGroup6,
            ribbonGroup7,
            ribbonGroup8,
            ribbonGroup9});
            resources.ApplyResources(ribbonTab2, ResourceStrings.ResourceStrings.LookupString(47232));
            ribbonTab2.ContextualTabGroupKey = ResourceStrings.ResourceStrings.LookupString(6442);
            resources.ApplyResources(ribbonGroup10, ResourceStrings.ResourceStrings.LookupString(47256));
            ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25});
            resources.ApplyResources(ribbonGroup11, ResourceStrings.ResourceStrings.LookupString(47286));
            ribbonGroup11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup10,
            ribbonGroup11});
            resources.ApplyResources(ribbonTab3, ResourceStrings.ResourceStrings.LookupString(47316));
            ribbonTab3.ContextualTabGroupKey = ResourceStrings.ResourceStrings.LookupString(44124);
            resources.ApplyResources(ribbonGroup12, ResourceStrings.ResourceStrings.LookupString(47340));
            ribbonGroup12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27,
            buttonTool28});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup12});
            this.toolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab2,
            ribbonTab3});
            this.toolbarsManager.Ribbon.Visible = true;
            this.toolbarsManager.SettingsKey = ResourceStrings.ResourceStrings.LookupString(47370);
            this.toolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            buttonTool29.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47432));
            buttonTool30.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47468));
            appearance26.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool31.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47506));
            appearance28.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            buttonTool32.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool32.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47544));
            buttonTool32.SharedPropsInternal.Enabled = false;
            appearance30.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            buttonTool33.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            appearance31.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool33.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47582));
            appearance32.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            buttonTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
            appearance33.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool34.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47620));
            appearance34.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance34;
            appearance35.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool35.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47658));
            appearance36.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool36.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47696));
            appearance37.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCalendar;
            buttonTool37.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
            appearance38.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCalendar;
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool37.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47734));
            appearance39.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenDashboard;
            buttonTool38.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            appearance40.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenDashboard;
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool38.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47772));
            appearance41.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            buttonTool39.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            appearance42.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Settings_16x16;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool39.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47810));
            buttonTool40.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47850));
            appearance43.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool41.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47890));
            appearance44.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Adobe;
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            buttonTool42.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47930));
            appearance45.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Email;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool43.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(47970));
            appearance46.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
            appearance47.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            buttonTool44.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48010));
            appearance48.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            buttonTool45.SharedPropsInternal.AppearancesLarge.Appearance = appearance48;
            appearance49.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            buttonTool45.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48050));
            buttonTool46.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48090));
            appearance50.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            buttonTool47.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48130));
            appearance51.Image = resources.GetObject(ResourceStrings.ResourceStrings.LookupString(48170));
            buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance51;
            appearance52.Image = resources.GetObject(ResourceStrings.ResourceStrings.LookupString(48210));
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            buttonTool48.SharedPropsInternal.Caption = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48250));
            appearance53.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            buttonTool49.SharedPropsInternal.AppearancesLarge.Appearance = appearance53;
            appearance54.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            resources.ApplyResources(buttonTool49.SharedPropsInternal, ResourceStrings.ResourceStrings.LookupString(48290));
            ((Infragistics.Shared.SubObjectBase)(buttonTool49)).ForceApplyResources = ResourceStrings.ResourceStrings.LookupString(48358);
            appearance55.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            buttonTool50.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
            resources.ApplyResources(buttonTool50.SharedPropsInternal, ResourceStrings.ResourceStrings.LookupString(48400));
            ((Infragistics.Shared.SubObjectBase)(buttonTool50)).ForceApplyResources = ResourceStrings.ResourceStrings.LookupString(48358);
            this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50});
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.eToolbar_Tool_Clicked);
            // 
            // bottomDockArea
            // 
            this.bottomDockArea.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.bottomDockArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bottomDockArea.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.bottomDockArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bottomDockArea.InitialResizeAreaExtent = 1;
            resources.ApplyResources(this.bottomDockArea, ResourceStrings.ResourceStrings.LookupString(48468));
            this.bottomDockArea.Name = ResourceStrings.ResourceStrings.LookupString(48468);
            this.bottomDockArea.ToolbarsManager = this.toolbarsManager;
            // 
            // rightDockArea
            // 
            this.rightDockArea.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.rightDockArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rightDockArea.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.rightDockArea.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.rightDockArea, ResourceStrings.ResourceStrings.LookupString(48530));
            this.rightDockArea.Name = ResourceStrings.ResourceStrings.LookupString(48530);
            this.rightDockArea.ToolbarsManager = this.toolbarsManager;
            // 
            // leftDockArea
            // 
            this.leftDockArea.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.leftDockArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.leftDockArea.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.leftDockArea.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.leftDockArea, ResourceStrings.ResourceStrings.LookupString(48588));
            this.leftDockArea.Name = ResourceStrings.ResourceStrings.LookupString(48588);
            this.leftDockArea.ToolbarsManager = this.toolbarsManager;
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.BorderStyle = Infragistics.Win.UltraWinTabbedMdi.MdiClientBorderStyle.Solid;
            this.tabbedMdiManager.MdiParent = this;
            this.tabbedMdiManager.SettingsKey = ResourceStrings.ResourceStrings.LookupString(48652);
            this.tabbedMdiManager.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager1_MdiTabRemoved);
            this.tabbedMdiManager.TabActivated += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager1_MdiTabSelected);
            // 
            // timerDbÄnderungenAnzeiger
            // 
            this.timerDbÄnderungenAnzeiger.Tick += new System.EventHandler(this.durtimerLadevorgang_Tick);
            // 
            // AutoRefreshTimer
            // 
            this.AutoRefreshTimer.Interval = 1000;
            this.AutoRefreshTimer.Tick += new System.EventHandler(this.VersuchTimer_Tick);
            // 
            // statusPanel
            // 
            // 
            // statusPanel.ClientArea
            // 
            this.statusPanel.ClientArea.Controls.Add(this.jobGrid);
            this.statusPanel.ClientArea.Controls.Add(this.queuePanel);
            this.statusPanel.ClientArea.Controls.Add(this.featurePanel);
            resources.ApplyResources(this.statusPanel, ResourceStrings.ResourceStrings.LookupString(3446));
            this.statusPanel.Name = ResourceStrings.ResourceStrings.LookupString(3446);
            // 
            // queuePanel
            // 
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(55)))));
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(55)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            this.queuePanel.Appearance = appearance56;
            // 
            // queuePanel.ClientArea
            // 
            this.queuePanel.ClientArea.Controls.Add(this.QueueLabel);
            resources.ApplyResources(this.queuePanel, ResourceStrings.ResourceStrings.LookupString(48716));
            this.queuePanel.Name = ResourceStrings.ResourceStrings.LookupString(48716);
            // 
            // QueueLabel
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.FontData.BoldAsString = resources.GetString(ResourceStrings.ResourceStrings.LookupString(48762));
            resources.ApplyResources(appearance57, ResourceStrings.ResourceStrings.LookupString(48808));
            this.QueueLabel.Appearance = appearance57;
            resources.ApplyResources(this.QueueLabel, ResourceStrings.ResourceStrings.LookupString(48836));
            this.QueueLabel.Name = ResourceStrings.ResourceStrings.LookupString(48836);
            // 
            // featurePanel
            // 
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            appearance58.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(55)))));
            appearance58.BackHatchStyle = Infragistics.Win.BackHatchStyle.LightUpwardDiagonal;
            this.featurePanel.Appearance = appearance58;
            // 
            // featurePanel.ClientArea
            // 
            this.featurePanel.ClientArea.Controls.Add(this.linkLabel);
            resources.ApplyResources(this.featurePanel, ResourceStrings.ResourceStrings.LookupString(48882));
            this.featurePanel.Name = ResourceStrings.ResourceStrings.LookupString(48882);
            // 
            // linkLabel
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel.Appearance = appearance59;
            resources.ApplyResources(this.linkLabel, ResourceStrings.ResourceStrings.LookupString(838));
            this.linkLabel.Name = ResourceStrings.ResourceStrings.LookupString(838);
            this.linkLabel.TabStop = true;
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayContextMenu;
            resources.ApplyResources(this.trayIcon, ResourceStrings.ResourceStrings.LookupString(48932));
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_DoubleClick);
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuItem,
            this.menuSeparator,
            this.StartMenuItem,
            this.StopMenuItem,
            this.trayMenuSeparator,
            this.exitMenuItem});
            this.trayContextMenu.Name = ResourceStrings.ResourceStrings.LookupString(48958);
            resources.ApplyResources(this.trayContextMenu, ResourceStrings.ResourceStrings.LookupString(48996));
            // 
            // viewMenuItem
            // 
            resources.ApplyResources(this.viewMenuItem, ResourceStrings.ResourceStrings.LookupString(49024));
            this.viewMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(49024);
            this.viewMenuItem.Click += new System.EventHandler(this.contextMenuStrip1_Öffne_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = ResourceStrings.ResourceStrings.LookupString(17350);
            resources.ApplyResources(this.menuSeparator, ResourceStrings.ResourceStrings.LookupString(17350));
            // 
            // StartMenuItem
            // 
            this.StartMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            this.StartMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(49078);
            resources.ApplyResources(this.StartMenuItem, ResourceStrings.ResourceStrings.LookupString(49078));
            this.StartMenuItem.Click += new System.EventHandler(this.menuMainServiceStarten_Click);
            // 
            // StopMenuItem
            // 
            resources.ApplyResources(this.StopMenuItem, ResourceStrings.ResourceStrings.LookupString(49126));
            this.StopMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.StopMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(49126);
            this.StopMenuItem.Click += new System.EventHandler(this.menuMainServiceStoppen_Click);
            // 
            // trayMenuSeparator
            // 
            this.trayMenuSeparator.Name = ResourceStrings.ResourceStrings.LookupString(16546);
            resources.ApplyResources(this.trayMenuSeparator, ResourceStrings.ResourceStrings.LookupString(16546));
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Exit;
            this.exitMenuItem.Name = ResourceStrings.ResourceStrings.LookupString(49172);
            resources.ApplyResources(this.exitMenuItem, ResourceStrings.ResourceStrings.LookupString(49172));
            this.exitMenuItem.Click += new System.EventHandler(this.menuMainBeenden_Click);
            // 
            // secondarySplitter
            // 
            this.secondarySplitter.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.secondarySplitter, ResourceStrings.ResourceStrings.LookupString(49220));
            this.secondarySplitter.Name = ResourceStrings.ResourceStrings.LookupString(49220);
            this.secondarySplitter.RestoreExtent = 165;
            // 
            // MemoryTimer
            // 
            this.MemoryTimer.Interval = 3000;
            this.MemoryTimer.Tick += new System.EventHandler(this.FensterMartialTimer_Tick);
            // 
            // QueueTimer
            // 
            this.QueueTimer.Tick += new System.EventHandler(this.OnWakeUpTimerTick);
            // 
            // RunningJobsGrid
            // 
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RunningJobsGrid.DisplayLayout.Appearance = appearance60;
            this.RunningJobsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RunningJobsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.RunningJobsGrid.DisplayLayout.GroupByBox.Appearance = appearance61;
            appearance62.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RunningJobsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance62;
            this.RunningJobsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance63.BackColor2 = System.Drawing.SystemColors.Control;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RunningJobsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance63;
            this.RunningJobsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RunningJobsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RunningJobsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance64;
            appearance65.BackColor = System.Drawing.SystemColors.Highlight;
            appearance65.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RunningJobsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance65;
            this.RunningJobsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RunningJobsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            this.RunningJobsGrid.DisplayLayout.Override.CardAreaAppearance = appearance66;
            appearance67.BorderColor = System.Drawing.Color.Silver;
            appearance67.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RunningJobsGrid.DisplayLayout.Override.CellAppearance = appearance67;
            this.RunningJobsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RunningJobsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance68.BackColor = System.Drawing.SystemColors.Control;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.RunningJobsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance68;
            resources.ApplyResources(appearance69, ResourceStrings.ResourceStrings.LookupString(49252));
            this.RunningJobsGrid.DisplayLayout.Override.HeaderAppearance = appearance69;
            this.RunningJobsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RunningJobsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            this.RunningJobsGrid.DisplayLayout.Override.RowAppearance = appearance70;
            this.RunningJobsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance71.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RunningJobsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance71;
            this.RunningJobsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RunningJobsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RunningJobsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.RunningJobsGrid, ResourceStrings.ResourceStrings.LookupString(23850));
            this.RunningJobsGrid.Name = ResourceStrings.ResourceStrings.LookupString(23850);
            // 
            // QueueRefreshTimer
            // 
            this.QueueRefreshTimer.Tick += new System.EventHandler(this.QueueRefreshTimer_Tick);
            // 
            // logGrid
            // 
            this.logGrid.DataSource = this.bsStatus;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            appearance72.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.logGrid.DisplayLayout.Appearance = appearance72;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11});
            this.logGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.logGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.logGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance73.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance73.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance73.BorderColor = System.Drawing.SystemColors.Window;
            this.logGrid.DisplayLayout.GroupByBox.Appearance = appearance73;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.logGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance74;
            this.logGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance75.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance75.BackColor2 = System.Drawing.SystemColors.Control;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance75.ForeColor = System.Drawing.SystemColors.GrayText;
            this.logGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance75;
            this.logGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.logGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logGrid.DisplayLayout.Override.ActiveCellAppearance = appearance76;
            appearance77.BackColor = System.Drawing.SystemColors.Highlight;
            appearance77.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.logGrid.DisplayLayout.Override.ActiveRowAppearance = appearance77;
            this.logGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.logGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            this.logGrid.DisplayLayout.Override.CardAreaAppearance = appearance78;
            appearance79.BorderColor = System.Drawing.Color.Silver;
            appearance79.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.logGrid.DisplayLayout.Override.CellAppearance = appearance79;
            this.logGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.logGrid.DisplayLayout.Override.CellPadding = 0;
            appearance80.BackColor = System.Drawing.SystemColors.Control;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Elevator;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.logGrid.DisplayLayout.Override.GroupByRowAppearance = appearance80;
            resources.ApplyResources(appearance81, ResourceStrings.ResourceStrings.LookupString(49280));
            this.logGrid.DisplayLayout.Override.HeaderAppearance = appearance81;
            this.logGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.logGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            this.logGrid.DisplayLayout.Override.RowAppearance = appearance82;
            this.logGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLight;
            this.logGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance83;
            this.logGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.logGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.logGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.logGrid, ResourceStrings.ResourceStrings.LookupString(23988));
            this.logGrid.Name = ResourceStrings.ResourceStrings.LookupString(23988);
            // 
            // bsStatus
            // 
            this.bsStatus.DataSource = typeof(ReportOrganizer.Model.ViewModels.StatusViewModel);
            // 
            // statusTimer
            // 
            this.statusTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, ResourceStrings.ResourceStrings.LookupString(49308));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.secondarySplitter);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.explorerBar);
            this.Controls.Add(this.RunningJobsGrid);
            this.Controls.Add(this.logGrid);
            this.Controls.Add(this.topDockArea);
            this.Controls.Add(this.bottomDockArea);
            this.Controls.Add(this.leftDockArea);
            this.Controls.Add(this.ultraStatusBar1);
            this.Controls.Add(this.rightDockArea);
            this.IsMdiContainer = true;
            this.Name = ResourceStrings.ResourceStrings.LookupString(49322);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnMainFormLoad);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.jobGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar)).EndInit();
            this.themeMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.statusPanel.ClientArea.ResumeLayout(false);
            this.statusPanel.ResumeLayout(false);
            this.queuePanel.ClientArea.ResumeLayout(false);
            this.queuePanel.ResumeLayout(false);
            this.featurePanel.ClientArea.ResumeLayout(false);
            this.featurePanel.ResumeLayout(false);
            this.trayContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RunningJobsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatus)).EndInit();
            this.ResumeLayout(false);

        }
    
    }
}
