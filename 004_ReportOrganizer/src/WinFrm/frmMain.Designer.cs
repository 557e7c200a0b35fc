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
        public void Update3_Statusbar()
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

        public void Update8_ObservablePattern()
        {
            AppState.ApplicationContext.Instance.GetNotifier().FensterBenachrichtigen(); //Fenster neu zeichnen lassen
        }

        /// <summary>
        /// Änder das Ribbon je nach gewähltem Reiter.
        /// </summary>
        public void Update9_RibbonUpdate()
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

    }
}
