/*
 * Narrows an Infragistics UltraGrid by writing filter conditions into the column filters of the
 * grid's first band. fSet binds the grid, keeps band 0's ColumnFiltersCollection, fills the column
 * combo and marks the main search column. The handlers read that shared state, so fSet must run
 * before any of them. Typing in the search box replaces the conditions on the column chosen in the
 * combo, using the operator picked in the search-type combo. The 26 filter buttons instead replace
 * the conditions on the fixed main column with a StartsWith condition. Conditions this control
 * adds carry the tag "ucSuche", which fFilterEntfernen uses to remove them again; Escape, the
 * remove button and NavigateToMatch all go through it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Linq;

namespace ReportOrganizer
{
    /// <summary>
    /// Klasse für die Suchsteuerung
    /// </summary>
    public class ucSuche : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Grid
        /// </summary>
        public UltraGrid ultragrid;

        /// <summary>
        /// Spaltenfilter
        /// </summary>
        public ColumnFiltersCollection myColumnFilter;

        /// <summary>
        /// Spalte nach der gesucht wird
        /// </summary>
        private string m_szSuchSpalte;

        /// <summary>
        /// ShowFilter Button anzeigen?
        /// </summary>
        private bool m_bShowFilter;

        /// <summary>
        /// TextfeldWertänderung
        /// </summary>
        private FilterComparisionOperator m_eFilterOperator;

        /// <summary>
        /// Buttons anzeigen?
        /// </summary>
        private bool m_bShowButtons = true;

        /// <summary>
        /// Label anzeigen?
        /// </summary>
        private bool m_bShowLabels = true;

        /// <summary>
        /// Symbol anzeigen?
        /// </summary>
        private bool m_bShowIcon = true;

        /// <summary>
        /// Das Grid
        /// </summary>
        private UltraGrid m_oUltraGridGrid;

        /// <summary>
        /// Die Hauptspalte
        /// </summary>
        private string m_szHauptSpalte;

        /// <summary>
        /// Container that owns ctxMenu, which InitializeComponent creates with it and Dispose
        /// releases with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTextEditor txtSuche;
        private UltraButton btnFilter26;
        private UltraButton btnFilter25;
        private UltraButton btnFilter24;
        private UltraButton btnFilter23;
        private UltraButton btnFilter22;
        private UltraButton btnFilter21;
        private UltraButton btnFilter20;
        private UltraButton btnFilter19;
        private UltraButton btnFilter18;
        private UltraButton btnFilter17;
        private UltraButton btnFilter16;
        private UltraButton btnFilter15;
        private UltraButton btnFilter14;
        private UltraButton btnFilter13;
        private UltraButton btnFilter12;
        private UltraButton btnFilter11;
        private UltraButton btnFilter10;
        private UltraButton btnFilter9;
        private UltraButton btnFilter8;
        private UltraButton btnFilter7;
        private UltraButton btnFilter6;
        private UltraButton btnFilter1;
        private UltraButton btnFilter2;
        private UltraButton btnFilter3;
        private UltraButton btnFilter4;
        /// <summary>
        /// Holds one item per grid column. The data value is the column key (or the column's
        /// ToString in the parameterless fSet) and the display text is the header caption;
        /// txtSuche_ValueChanged filters on the selected item's data value.
        /// </summary>
        private UltraComboEditor cboSpalte;
        private UltraButton btnFilter5;
        private UltraGridBagLayoutPanel layoutPanel;
        private UltraLabel lblLayout1;
        private UltraLabel lblLayout2;
        private UltraLabel lblLayout3;
        private UltraComboEditor cboLayoutSpalte;
        private UltraTextEditor txtSuche2;
        private UltraPictureBox picSymbol;
        private UltraLabel lblSpalte;
        private UltraLabel lblSuchtext;
        /// <summary>
        /// Starts hidden; filter actions show it and fFilterEntfernen hides it again.
        /// </summary>
        private UltraButton btnFilterEntfernen;
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem mnuLayoutSpeichern;
        private ToolStripMenuItem mnuLayoutLaden;
        private ToolStripMenuItem mnuAktualisieren;
        /// <summary>
        /// Search type with two fixed items; cboExakt_ValueChanged turns the selected one into
        /// m_eFilterOperator.
        /// </summary>
        private UltraComboEditor cboExakt;
        /// <summary>
        /// Top panel, 47 pixels high, holding the search row; its context menu and double-click
        /// refresh the grid.
        /// </summary>
        private UltraPanel pnlSuche;
        /// <summary>
        /// Bottom panel, 29 pixels high, holding the 26 filter buttons.
        /// </summary>
        private UltraPanel pnlButtons;

        /// <summary>
        /// Properties:
        /// </summary>
        public bool ShowButtons
        {
            get { return m_bShowButtons; }
            set
            {
                m_bShowButtons = value;
                // fButtonVisible also sets the control height: 76 when shown and 47 when hidden,
                // which is the search panel's 47 plus the button panel's 29.
                fButtonVisible(value);
                // Only the filter buttons are hidden; the search row stays.
                pnlButtons.Visible = value;
            }
        }
        /// <summary>
        /// label
        /// </summary>
        public bool ShowLabels
        {
            get { return m_bShowLabels; }
            set
            {
                m_bShowLabels = value;
                // Only the two captions above the column combo and the search box are toggled.
                lblSuchtext.Visible = value;
                lblSpalte.Visible = value;
            }
        }
        /// <summary>
        /// Icon
        /// </summary>
        public bool ShowIcon
        {
            get { return m_bShowIcon; }
            set
            {
                m_bShowIcon = value;
                // Hides only the picture; the other controls keep their fixed locations.
                picSymbol.Visible = value;
            }
        }
        /// <summary>
        /// Das Grid
        /// </summary>
        public UltraGrid Grid
        {
            get { return m_oUltraGridGrid; }
            // Read only by the parameterless fSet. Changing it later does not rebind the search
            // until fSet runs again, because filtering goes through ultragrid and myColumnFilter.
            set { m_oUltraGridGrid = value; }
        }

        /// <summary>
        /// Die Hauptspalte
        /// </summary>
        public string HauptSpalte
        {
            get { return m_szHauptSpalte; }
            // The parameterless fSet copies this into m_szSuchSpalte and looks it up among the
            // combo's data values.
            set { m_szHauptSpalte = value; }
        }
        
        /// <summary>
        /// Funktion fSet
        /// Füllt die Comboliste mit den Spalten aus dem Ultragrid (Eigenschaften>Spalten).
        /// Setzt die ColumnFilters der Suche (welche sonst leer sind)
        /// Kann direkt auf das Ultragrid des Benutzers zugreifen.
        /// Setzt voraus, dass die KeyNames= Captions sind.
        /// </summary>
        public void fSet()
        {
            // Filters are always taken from band 0. This overload reads the grid from Grid and the
            // main column from HauptSpalte, so both must be set before the call. Like the other
            // overload it sets ultragrid, which NavigateToMatch, the Enter key and the menu
            // handlers use.
            myColumnFilter = m_oUltraGridGrid.DisplayLayout.Bands[0].ColumnFilters;
            // m_szSuchSpalte is the column the filter buttons filter and the column
            // fFilterEntfernen reselects afterwards.
            m_szSuchSpalte = m_szHauptSpalte;
            ultragrid = m_oUltraGridGrid;

            #region Füllt die Comboliste mit den Spalten aus dem Ultragrid (Eigenschaften>Spalten)
            List<string[]> liste = new List<string[]>();

            // Rows.Band is the band of the top-level rows, the same band 0 whose filters were kept
            // above.
            foreach (UltraGridColumn col in m_oUltraGridGrid.Rows.Band.Columns)
            {
                // Hidden columns are left out of the combo, except one whose caption is IDReport,
                // which is listed even when hidden.
                if (!col.Hidden || col.Header.Caption == "IDReport")
                    liste.Add(new string[] { col.ToString(), col.Header.Caption });
            }
            ValueListItem[] CColumnname = new ValueListItem[liste.Count];
            for (int i = 0; i < liste.Count; i++)
            {
                CColumnname[i] = new ValueListItem(liste[i][0], liste[i][1]);
            }

            // Items are appended, not replaced, so calling fSet again lists each column a second
            // time.
            cboSpalte.Items.AddRange(CColumnname);

            #endregion

            #region Markiert die eingestellte feste Spalte
            // The main column is matched against the stored data values, and the matching item is
            // then selected by looking up its caption with FindString.
            if (cboSpalte.Items.ValueList.FindByDataValue(m_szSuchSpalte) != null)
            {
                // Changing the selection raises cboSpalte_ValueChanged, which empties the search
                // text.
                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(cboSpalte.Items.ValueList.FindByDataValue(m_szSuchSpalte).DisplayText)];
            }
            else
            {
                // When no item matches, only the message is shown and no column is selected.
                MessageBox.Show("Die festgestellte Spalte nach der gesucht werden soll ist nicht vorhanden.", "Fehler!");
            }
            #endregion
        }//fSet

        /// <summary>
        /// Funktion fSet
        /// Füllt die Comboliste mit den Spalten aus dem Ultragrid (Eigenschaften>Spalten).
        /// Setzt die ColumnFilters der Suche (welche sonst leer sind)
        /// Kann direkt auf das Ultragrid des Benutzers zugreifen.
        /// Setzt voraus, dass die KeyNames= Captions sind.
        /// </summary>
        /// <param name="grid">Das Grid</param>
        /// <param name="szMainColumn">Die Hauptsuchspalte</param>
        public void fSet(UltraGrid grid, string szMainColumn)
        {
            // All handlers write into band 0's ColumnFilters, so the grid's layout must already
            // have that band when this runs.
            myColumnFilter = grid.DisplayLayout.Bands[0].ColumnFilters;
            m_szSuchSpalte = szMainColumn;
            ultragrid = grid;


            #region Füllt die Comboliste mit den Spalten aus dem Ultragrid (Eigenschaften>Spalten)
            //Aus dem Grid alle Spalten mit Schlüssel und Beschriftung zur Liste hinzufügen.
            List<string[]> liste = new List<string[]>();

            foreach (UltraGridColumn col in grid.Rows.Band.Columns)
            {
                // Unlike the parameterless overload, hidden columns are listed too, and each
                // item's data value is the column key.
                liste.Add(new string[] { col.Key, col.Header.Caption });
            }
            ValueListItem[] CColumnname = new ValueListItem[liste.Count];
            for (int i = 0; i < liste.Count; i++)
            {
                CColumnname[i] = new ValueListItem(liste[i][0], liste[i][1]);
            }

            cboSpalte.Items.AddRange(CColumnname);


            #endregion

            #region Markiert die eingestellte feste Spalte
            //Markiert die eingestellte feste Spalte
            if (cboSpalte.Items.ValueList.FindString(m_szSuchSpalte) != -1)
            {
                // Selecting the item raises cboSpalte_ValueChanged, which empties the search text.
                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(m_szSuchSpalte)];
            }
            else
            {
                MessageBox.Show("Die festgestellte Spalte nach der gesucht werden soll ist nicht vorhanden.", "Fehler!");
            }
            #endregion
        }

        /// <summary>
        /// Markiert des Suchtextfeld
        /// </summary>
        public void fSelectSucheTextFeld()
        {
            // Gives the search box focus so that typing starts a search at once.
            txtSuche.Select();
        }

        /// <summary>
        /// Schaltet die Sichtbarkeit der Buttons an und aus
        /// </summary>
        /// <param name="bSichtbar">bool bSichtbar</param>
        public void fButtonVisible(bool bSichtbar)
        {
            //Größe + sichtbarkeit
            if (!(bSichtbar == true))
                this.Height = 47;
            else
                this.Height = 76;
            //Buttons
            btnFilter1.Visible = bSichtbar;
            btnFilter2.Visible = bSichtbar;
            btnFilter3.Visible = bSichtbar;
            btnFilter4.Visible = bSichtbar;
            btnFilter5.Visible = bSichtbar;
            //Buttons
            btnFilter6.Visible = bSichtbar;
            btnFilter7.Visible = bSichtbar;
            btnFilter8.Visible = bSichtbar;
            btnFilter9.Visible = bSichtbar;
            btnFilter10.Visible = bSichtbar;
            btnFilter11.Visible = bSichtbar;
            btnFilter12.Visible = bSichtbar;
            btnFilter13.Visible = bSichtbar;
            btnFilter14.Visible = bSichtbar;
            btnFilter15.Visible = bSichtbar;
            btnFilter16.Visible = bSichtbar;
            btnFilter17.Visible = bSichtbar;
            btnFilter18.Visible = bSichtbar;
            btnFilter19.Visible = bSichtbar;
            btnFilter20.Visible = bSichtbar;
            btnFilter21.Visible = bSichtbar;
            btnFilter3.Visible = bSichtbar;
            btnFilter22.Visible = bSichtbar;
            btnFilter23.Visible = bSichtbar;
            btnFilter24.Visible = bSichtbar;
            btnFilter25.Visible = bSichtbar;
            // All 26 buttons take the given visibility; pnlButtons itself is hidden only by the
            // ShowButtons setter.
            btnFilter26.Visible = bSichtbar;
        }

        /// <summary>
        /// Funktion fShowFilter
        /// Bestimmt die Funktion des ShowFilter Buttons.
        /// </summary>
        /// <param name="bAlleFilterungenEntfernen">bool bAlleFilterungenEntfernen</param>
        public void fShowFilter(bool bAlleFilterungenEntfernen)
        {
            // When true, fFilterEntfernen removes every tagged condition in band 0, not only those
            // tagged ucSuche. Conditions without a tag stay in either case.
            m_bShowFilter = bAlleFilterungenEntfernen;
            // Shown at once, even if no filter is active yet.
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Funktion fFilterEntfernen
        /// Entfernt die Filter (aber nur die eigenen Filter - dafür der tag)
        /// Setzt auch die SelectIndexChanged der Buttons zurück
        /// </summary>
        public void fFilterEntfernen()
        {
            // Walks every column filter of band 0, so myColumnFilter must already have been set by
            // fSet.
            foreach (ColumnFilter temp in myColumnFilter)
            {
                // The conditions are copied to a list first so that removing them does not change
                // the collection the loop is enumerating.
                foreach (FilterCondition temp1 in temp.FilterConditions.Cast<FilterCondition>().ToList())
                {
                    if (temp1.Tag != null)
                    {
                        if (temp1.Tag.ToString() == "ucSuche" || m_bShowFilter == true)
                        {
                            temp.FilterConditions.Remove(temp1);
                        }
                    }
                }
            }
            // Resets the search type to the first item. If that changes the value while text is
            // still present, cboExakt_ValueChanged adds a condition again, which the next step
            // clears.
            cboExakt.SelectedIndex = 0;

            // Setting empty text raises ValueChanged, which clears the selected column's
            // conditions and adds none. The remove button is hidden only afterwards, so its final
            // state is hidden.
            txtSuche.Text = "";
            btnFilterEntfernen.Visible = false;
            
            //Markiert die eingestellte feste Spalte
            if (cboSpalte.Items.ValueList.FindByDataValue(m_szSuchSpalte) != null)
            {
                // Reselecting the main column undoes a column chosen by the user or by
                // NavigateToMatch. The match is by data value, and the selection is left as it is
                // if no item matches.
                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(cboSpalte.Items.ValueList.FindByDataValue(m_szSuchSpalte).DisplayText)];
            }

            // Focus returns to the search box so a new search can be typed straight away.
            txtSuche.Select();
        }//fFilterEntfernen

        /// <summary>
        /// Funktion NavigateToMatch
        /// Entfernt alle Filter und sucht nach dem Suchtext in der angegeben Spalte
        /// </summary>
        /// <param name="szSuchtext">string szSuchtext</param>
        /// <param name="szSpalte">string szSpalte</param>
        /// <param name="bExakt">bool bExakt</param>
        public void NavigateToMatch(string szSuchtext, string szSpalte, bool bExakt)
        {
            //Geht zur angegeben Suchspalte und setzt dort dann den Suchwert ein
            fFilterEntfernen();
            // This runs after fFilterEntfernen so that the column chosen here is not reset to the
            // main column. Selecting it empties the text, which is why the text is set last.
            if (cboSpalte.Items.ValueList.FindString(szSpalte) != -1)
            {
                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(szSpalte)];
            }
            else
            {
                // The search then runs on whichever column is still selected.
                MessageBox.Show("Die festgestellte Spalte nach der gesucht werden soll ist nicht vorhanden.", "Fehler!");
            }

            // Index 1 is the item displayed as Nein, which cboExakt_ValueChanged maps to Equals.
            // Index 0 gives Contains as long as its caption is not Nein.
            if (bExakt)
                cboExakt.SelectedIndex = 1;
            else
                cboExakt.SelectedIndex = 0;
            // Setting the text raises txtSuche_ValueChanged, which adds the condition on the
            // selected column with the operator just chosen. An empty szSuchtext leaves the column
            // unfiltered.
            txtSuche.Text = szSuchtext;
            ultragrid.Refresh();
            // Repaints the grid, then autosizes its columns.
            ultragrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
        }//NavigateToMatch

        /// <summary>
        /// Only builds the controls. Nothing can be filtered until fSet binds a grid, since
        /// myColumnFilter and ultragrid start null.
        /// </summary>
        public ucSuche()
        {
            InitializeComponent();
        }

        #region Filter-Buttons
        /// <summary>
        /// Setzt beim Laden die Auswahl der Suchart auf den Startwert
        /// </summary>
        private void ucSuche_Load(object sender, EventArgs e)
        {
            //Setzt die SelectedIndex der Suchart immer wieder zurück
            cboExakt.SelectedIndex = 0;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter1_Click(object sender, EventArgs e)
        {
            // Clears every condition on the main column, including untagged ones, before adding
            // this button's StartsWith condition, so only one button filter is active at a time.
            // It filters m_szSuchSpalte, not the column currently chosen in cboSpalte.
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            // The comparison value comes from the resource lookup, and the tag lets
            // fFilterEntfernen remove the condition later.
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1406)).Tag = "ucSuche";
            // Shows the remove button so that the filter can be undone.
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter2_Click(object sender, EventArgs e)
        {
            // Same steps as btnFilter1_Click; the 26 handlers differ only in the resource value
            // they compare with.
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1412)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter3_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1418)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter4_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1424)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter5_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1430)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }
        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter6_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1436)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }
        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter7_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1442)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }
        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter8_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1448)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter9_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1454)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter10_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1460)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter11_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1466)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter12_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1472)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter13_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1478)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter14_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1232)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter15_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1484)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter16_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1490)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter17_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1496)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter18_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1502)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter19_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1508)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter20_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1514)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter21_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1520)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter22_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1526)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter23_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1532)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter24_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1538)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter25_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1544)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        /// <summary>
        /// Filtert die Suchspalte auf Werte, die mit dem Wert dieses Buttons beginnen
        /// </summary>
        private void btnFilter26_Click(object sender, EventArgs e)
        {
            myColumnFilter[m_szSuchSpalte].FilterConditions.Clear();
            myColumnFilter[m_szSuchSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, ResourceStrings.ResourceStrings.LookupString(1550)).Tag = "ucSuche";
            btnFilterEntfernen.Visible = true;
        }

        #endregion
        
        /// <summary>
        /// Löscht das Suchtextfeld
        /// </summary>
        private void cboSpalte_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the text raises txtSuche_ValueChanged, which clears the conditions on the
            // newly selected column.
            txtSuche.Text = "";
        }

        /// <summary>
        /// Setzt das ausgewählten Spaltentextfeld zurück auf seinen Startwert (der soll vom Benutzer sein) 
        /// </summary>
        private void cboSpalte_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Looks the main column up by caption with FindString, whereas fFilterEntfernen
            // matches it against data values. Both find the same item when key and caption agree.
            cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(m_szSuchSpalte)];
        }

        /// <summary>
        /// Event beim ValueChange des Suchtextfeldes
        /// Löscht erst die Filter der gewählten Spalte und setzt dann den Filter mit der eingestellten Suchart
        /// Macht den Filter-entfernen-Button sichtbar
        /// </summary>
        private void txtSuche_ValueChanged(object sender, EventArgs e)
        {
            // Clearing removes every condition on the selected column, including one set by a
            // filter button when it is the same column. The handler reads txtSuche and the combo
            // whatever the sender, so cboExakt_ValueChanged can call it with nulls.
            if (myColumnFilter.Count > 0)
                myColumnFilter[cboSpalte.SelectedItem.DataValue.ToString()].FilterConditions.Clear();
            // An empty text adds no condition, so clearing the box shows all rows whatever the
            // search type. Like every condition added here, it carries the "ucSuche" tag, which
            // fFilterEntfernen uses to tell this control's conditions from others. This line needs
            // a selected item in cboSpalte, so fSet must have filled and marked the combo first.
            if (txtSuche.Text != "")
                myColumnFilter[cboSpalte.SelectedItem.DataValue.ToString()].FilterConditions.Add(m_eFilterOperator, txtSuche.Text).Tag= "ucSuche";
            // Shown even when the text has just been emptied.
            btnFilterEntfernen.Visible = true;
        }
        /// <summary>
        /// Escape entfernt die Filter, Enter springt zur ersten gefilterten Zeile im Grid
        /// </summary>
        private void txtSuche_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the remove button's handler, so it clears this control's
            // conditions, empties the text and reselects the main column.
            if (e.KeyCode == Keys.Escape)
                btnFilterEntfernen_Click(null, null);
            if (e.KeyCode == Keys.Enter)
            {
                ultragrid.Select();
                // Focus moves to the grid, and the first row that passes the filters and is not a
                // group-by row becomes active. When no row passes, FirstOrDefault yields null and
                // ActiveRow is set to null.
                ultragrid.ActiveRow = ultragrid.Rows.GetFilteredInNonGroupByRows().FirstOrDefault();
                // Marks Enter as handled so the text box does not process it further.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape entfernt die Filter
        /// </summary>
        private void cboSpalte_KeyDown(object sender, KeyEventArgs e)
        {
            // Gives the column combo the same Escape behaviour as the search box.
            if (e.KeyCode == Keys.Escape)
                btnFilterEntfernen_Click(null, null);
        }

        /// <summary>
        /// Entfernt die Filter und blendet den Filter-entfernen-Button aus
        /// </summary>
        private void btnFilterEntfernen_Click(object sender, EventArgs e)
        {
            // All removal steps live in fFilterEntfernen, which Escape and NavigateToMatch share.
            fFilterEntfernen();
        }

        /// <summary>
        /// Speichert das Layout des Grids
        /// </summary>
        private void mnuLayoutSpeichern_Click(object sender, EventArgs e)
        {
            // The path is relative, with the parent's name as folder and the grid's name as file:
            // a parent named frmMain and a grid named grdList give frmMain\grdList.xml under the
            // working directory. It needs a parent control and a grid bound by fSet.
            string pfad = this.Parent.Name + @"\" + ultragrid.Name + ".xml";
            // Saves every property category; mnuLayoutLaden reads the same path back.
            ultragrid.DisplayLayout.SaveAsXml(pfad, PropertyCategories.All);
        }

        /// <summary>
        /// Lädt das Layout des Grids
        /// </summary>
        private void mnuLayoutLaden_Click(object sender, EventArgs e)
        {
            // Builds the same path as mnuLayoutSpeichern, so it finds only a file saved under the
            // same parent and grid names.
            string pfad = this.Parent.Name + @"\" + ultragrid.Name + ".xml";
            // Loads every property category that was saved.
            ultragrid.DisplayLayout.LoadFromXml(pfad, PropertyCategories.All);
        }

        /// <summary>
        /// Aktualisiert das Grid
        /// </summary>
        private void mnuAktualisieren_Click(object sender, EventArgs e)
        {
            // The null check covers the case where the grid was never set through fSet.
            if(ultragrid!=null)
            {
                ultragrid.Refresh();                        
                // The same two steps that NavigateToMatch ends with: repaint, then autosize the
                // columns.
                ultragrid.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
            }
        }
        
        /// <summary>
        /// Event der Suchart-Auswahl beim Wertewechsel
        /// </summary>
        private void cboExakt_ValueChanged(object sender, EventArgs e)
        {
            // Compares the display text, so it is the caption Nein that yields Equals. Any other
            // item, including the first, selects Contains.
            if (cboExakt.SelectedItem.DisplayText == "Nein")
                m_eFilterOperator = FilterComparisionOperator.Equals;
            else
                m_eFilterOperator = FilterComparisionOperator.Contains;

            // Reapplies the current text with the new operator; with empty text there is no
            // condition to reapply.
            if (txtSuche.Text != "")
                txtSuche_ValueChanged(null, null);
        }

        /// <summary>
        /// Doppelklick auf das Suchpanel aktualisiert das Grid
        /// </summary>
        private void pnlSuche_DoubleClickClient(object sender, EventArgs e)
        {
            // Double-clicking the search panel does the same as the refresh menu item, including
            // its null check.
            mnuAktualisieren_Click(null, null);
        }

        /// <summary>
        /// Disposes the components container, which owns ctxMenu, before the base class disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. pnlSuche is docked at the top at 712 by 47 and holds
        /// the icon, column combo, search box, search-type combo and the hidden remove button.
        /// pnlButtons is docked at the bottom at 712 by 29 and holds the 26 flat 23-pixel buttons,
        /// placed 24 pixels apart from x 3 to x 603 (3 + 25 × 24). Names and captions come from
        /// resource lookups. cboExakt is limited to its two items, and the save and load menu items
        /// start hidden. The event wiring here connects the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSuche));
            this.txtSuche = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFilter26 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter25 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter24 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter23 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter22 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter21 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter20 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter19 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter18 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter17 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter16 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter15 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter14 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter13 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter12 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter11 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter10 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter9 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter8 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter7 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter6 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter1 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter2 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter3 = new Infragistics.Win.Misc.UltraButton();
            this.btnFilter4 = new Infragistics.Win.Misc.UltraButton();
            this.cboSpalte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnFilter5 = new Infragistics.Win.Misc.UltraButton();
            this.layoutPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.lblLayout1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLayout2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLayout3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboLayoutSpalte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSuche2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSuchtext = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpalte = new Infragistics.Win.Misc.UltraLabel();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuLayoutSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLayoutLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.cboExakt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnFilterEntfernen = new Infragistics.Win.Misc.UltraButton();
            this.pnlSuche = new Infragistics.Win.Misc.UltraPanel();
            this.picSymbol = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPanel)).BeginInit();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayoutSpalte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche2)).BeginInit();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboExakt)).BeginInit();
            this.pnlSuche.ClientArea.SuspendLayout();
            this.pnlSuche.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSuche
            // 
            this.txtSuche.Location = new System.Drawing.Point(207, 24);
            this.txtSuche.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtSuche.MinimumSize = new System.Drawing.Size(150, 0);
            this.txtSuche.Name = ResourceStrings.ResourceStrings.LookupString(1592);
            this.txtSuche.Size = new System.Drawing.Size(150, 21);
            this.txtSuche.TabIndex = 1;
            this.txtSuche.ValueChanged += new System.EventHandler(this.txtSuche_ValueChanged);
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            // 
            // btnFilter26
            // 
            this.btnFilter26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter26.Location = new System.Drawing.Point(603, 3);
            this.btnFilter26.Name = ResourceStrings.ResourceStrings.LookupString(1638);
            this.btnFilter26.Size = new System.Drawing.Size(23, 23);
            this.btnFilter26.TabIndex = 30;
            this.btnFilter26.TabStop = false;
            this.btnFilter26.Text = ResourceStrings.ResourceStrings.LookupString(1666);
            this.btnFilter26.Click += new System.EventHandler(this.btnFilter26_Click);
            // 
            // btnFilter25
            // 
            this.btnFilter25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter25.Location = new System.Drawing.Point(579, 3);
            this.btnFilter25.Name = ResourceStrings.ResourceStrings.LookupString(1672);
            this.btnFilter25.Size = new System.Drawing.Size(23, 23);
            this.btnFilter25.TabIndex = 30;
            this.btnFilter25.TabStop = false;
            this.btnFilter25.Text = ResourceStrings.ResourceStrings.LookupString(1700);
            this.btnFilter25.Click += new System.EventHandler(this.btnFilter25_Click);
            // 
            // btnFilter24
            // 
            this.btnFilter24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter24.Location = new System.Drawing.Point(555, 3);
            this.btnFilter24.Name = ResourceStrings.ResourceStrings.LookupString(1706);
            this.btnFilter24.Size = new System.Drawing.Size(23, 23);
            this.btnFilter24.TabIndex = 30;
            this.btnFilter24.TabStop = false;
            this.btnFilter24.Text = ResourceStrings.ResourceStrings.LookupString(1734);
            this.btnFilter24.Click += new System.EventHandler(this.btnFilter24_Click);
            // 
            // btnFilter23
            // 
            this.btnFilter23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter23.Location = new System.Drawing.Point(531, 3);
            this.btnFilter23.Name = ResourceStrings.ResourceStrings.LookupString(1740);
            this.btnFilter23.Size = new System.Drawing.Size(23, 23);
            this.btnFilter23.TabIndex = 30;
            this.btnFilter23.TabStop = false;
            this.btnFilter23.Text = ResourceStrings.ResourceStrings.LookupString(1768);
            this.btnFilter23.Click += new System.EventHandler(this.btnFilter23_Click);
            // 
            // btnFilter22
            // 
            this.btnFilter22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter22.Location = new System.Drawing.Point(507, 3);
            this.btnFilter22.Name = ResourceStrings.ResourceStrings.LookupString(1774);
            this.btnFilter22.Size = new System.Drawing.Size(23, 23);
            this.btnFilter22.TabIndex = 30;
            this.btnFilter22.TabStop = false;
            this.btnFilter22.Text = ResourceStrings.ResourceStrings.LookupString(1802);
            this.btnFilter22.Click += new System.EventHandler(this.btnFilter22_Click);
            // 
            // btnFilter21
            // 
            this.btnFilter21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter21.Location = new System.Drawing.Point(483, 3);
            this.btnFilter21.Name = ResourceStrings.ResourceStrings.LookupString(1808);
            this.btnFilter21.Size = new System.Drawing.Size(23, 23);
            this.btnFilter21.TabIndex = 30;
            this.btnFilter21.TabStop = false;
            this.btnFilter21.Text = ResourceStrings.ResourceStrings.LookupString(1836);
            this.btnFilter21.Click += new System.EventHandler(this.btnFilter21_Click);
            // 
            // btnFilter20
            // 
            this.btnFilter20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter20.Location = new System.Drawing.Point(459, 3);
            this.btnFilter20.Name = ResourceStrings.ResourceStrings.LookupString(1842);
            this.btnFilter20.Size = new System.Drawing.Size(23, 23);
            this.btnFilter20.TabIndex = 30;
            this.btnFilter20.TabStop = false;
            this.btnFilter20.Text = ResourceStrings.ResourceStrings.LookupString(1870);
            this.btnFilter20.Click += new System.EventHandler(this.btnFilter20_Click);
            // 
            // btnFilter19
            // 
            this.btnFilter19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter19.Location = new System.Drawing.Point(435, 3);
            this.btnFilter19.Name = ResourceStrings.ResourceStrings.LookupString(1876);
            this.btnFilter19.Size = new System.Drawing.Size(23, 23);
            this.btnFilter19.TabIndex = 30;
            this.btnFilter19.TabStop = false;
            this.btnFilter19.Text = ResourceStrings.ResourceStrings.LookupString(1904);
            this.btnFilter19.Click += new System.EventHandler(this.btnFilter19_Click);
            // 
            // btnFilter18
            // 
            this.btnFilter18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter18.Location = new System.Drawing.Point(411, 3);
            this.btnFilter18.Name = ResourceStrings.ResourceStrings.LookupString(1910);
            this.btnFilter18.Size = new System.Drawing.Size(23, 23);
            this.btnFilter18.TabIndex = 30;
            this.btnFilter18.TabStop = false;
            this.btnFilter18.Text = ResourceStrings.ResourceStrings.LookupString(1938);
            this.btnFilter18.Click += new System.EventHandler(this.btnFilter18_Click);
            // 
            // btnFilter17
            // 
            this.btnFilter17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter17.Location = new System.Drawing.Point(387, 3);
            this.btnFilter17.Name = ResourceStrings.ResourceStrings.LookupString(1944);
            this.btnFilter17.Size = new System.Drawing.Size(23, 23);
            this.btnFilter17.TabIndex = 30;
            this.btnFilter17.TabStop = false;
            this.btnFilter17.Text = ResourceStrings.ResourceStrings.LookupString(1972);
            this.btnFilter17.Click += new System.EventHandler(this.btnFilter17_Click);
            // 
            // btnFilter16
            // 
            this.btnFilter16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter16.Location = new System.Drawing.Point(363, 3);
            this.btnFilter16.Name = ResourceStrings.ResourceStrings.LookupString(1978);
            this.btnFilter16.Size = new System.Drawing.Size(23, 23);
            this.btnFilter16.TabIndex = 30;
            this.btnFilter16.TabStop = false;
            this.btnFilter16.Text = ResourceStrings.ResourceStrings.LookupString(2006);
            this.btnFilter16.Click += new System.EventHandler(this.btnFilter16_Click);
            // 
            // btnFilter15
            // 
            this.btnFilter15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter15.Location = new System.Drawing.Point(339, 3);
            this.btnFilter15.Name = ResourceStrings.ResourceStrings.LookupString(2012);
            this.btnFilter15.Size = new System.Drawing.Size(23, 23);
            this.btnFilter15.TabIndex = 30;
            this.btnFilter15.TabStop = false;
            this.btnFilter15.Text = ResourceStrings.ResourceStrings.LookupString(2040);
            this.btnFilter15.Click += new System.EventHandler(this.btnFilter15_Click);
            // 
            // btnFilter14
            // 
            this.btnFilter14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter14.Location = new System.Drawing.Point(315, 3);
            this.btnFilter14.Name = ResourceStrings.ResourceStrings.LookupString(2046);
            this.btnFilter14.Size = new System.Drawing.Size(23, 23);
            this.btnFilter14.TabIndex = 30;
            this.btnFilter14.TabStop = false;
            this.btnFilter14.Text = ResourceStrings.ResourceStrings.LookupString(2074);
            this.btnFilter14.Click += new System.EventHandler(this.btnFilter14_Click);
            // 
            // btnFilter13
            // 
            this.btnFilter13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter13.Location = new System.Drawing.Point(291, 3);
            this.btnFilter13.Name = ResourceStrings.ResourceStrings.LookupString(2080);
            this.btnFilter13.Size = new System.Drawing.Size(23, 23);
            this.btnFilter13.TabIndex = 30;
            this.btnFilter13.TabStop = false;
            this.btnFilter13.Text = ResourceStrings.ResourceStrings.LookupString(2108);
            this.btnFilter13.Click += new System.EventHandler(this.btnFilter13_Click);
            // 
            // btnFilter12
            // 
            this.btnFilter12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter12.Location = new System.Drawing.Point(267, 3);
            this.btnFilter12.Name = ResourceStrings.ResourceStrings.LookupString(2114);
            this.btnFilter12.Size = new System.Drawing.Size(23, 23);
            this.btnFilter12.TabIndex = 30;
            this.btnFilter12.TabStop = false;
            this.btnFilter12.Text = ResourceStrings.ResourceStrings.LookupString(2142);
            this.btnFilter12.Click += new System.EventHandler(this.btnFilter12_Click);
            // 
            // btnFilter11
            // 
            this.btnFilter11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter11.Location = new System.Drawing.Point(243, 3);
            this.btnFilter11.Name = ResourceStrings.ResourceStrings.LookupString(2148);
            this.btnFilter11.Size = new System.Drawing.Size(23, 23);
            this.btnFilter11.TabIndex = 30;
            this.btnFilter11.TabStop = false;
            this.btnFilter11.Text = ResourceStrings.ResourceStrings.LookupString(2176);
            this.btnFilter11.Click += new System.EventHandler(this.btnFilter11_Click);
            // 
            // btnFilter10
            // 
            this.btnFilter10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter10.Location = new System.Drawing.Point(219, 3);
            this.btnFilter10.Name = ResourceStrings.ResourceStrings.LookupString(2182);
            this.btnFilter10.Size = new System.Drawing.Size(23, 23);
            this.btnFilter10.TabIndex = 30;
            this.btnFilter10.TabStop = false;
            this.btnFilter10.Text = ResourceStrings.ResourceStrings.LookupString(2210);
            this.btnFilter10.Click += new System.EventHandler(this.btnFilter10_Click);
            // 
            // btnFilter9
            // 
            this.btnFilter9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter9.Location = new System.Drawing.Point(195, 3);
            this.btnFilter9.Name = ResourceStrings.ResourceStrings.LookupString(2216);
            this.btnFilter9.Size = new System.Drawing.Size(23, 23);
            this.btnFilter9.TabIndex = 30;
            this.btnFilter9.TabStop = false;
            this.btnFilter9.Text = ResourceStrings.ResourceStrings.LookupString(2244);
            this.btnFilter9.Click += new System.EventHandler(this.btnFilter9_Click);
            // 
            // btnFilter8
            // 
            this.btnFilter8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter8.Location = new System.Drawing.Point(171, 3);
            this.btnFilter8.Name = ResourceStrings.ResourceStrings.LookupString(2250);
            this.btnFilter8.Size = new System.Drawing.Size(23, 23);
            this.btnFilter8.TabIndex = 30;
            this.btnFilter8.TabStop = false;
            this.btnFilter8.Text = ResourceStrings.ResourceStrings.LookupString(2278);
            this.btnFilter8.Click += new System.EventHandler(this.btnFilter8_Click);
            // 
            // btnFilter7
            // 
            this.btnFilter7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter7.Location = new System.Drawing.Point(147, 3);
            this.btnFilter7.Name = ResourceStrings.ResourceStrings.LookupString(2284);
            this.btnFilter7.Size = new System.Drawing.Size(23, 23);
            this.btnFilter7.TabIndex = 30;
            this.btnFilter7.TabStop = false;
            this.btnFilter7.Text = ResourceStrings.ResourceStrings.LookupString(2312);
            this.btnFilter7.Click += new System.EventHandler(this.btnFilter7_Click);
            // 
            // btnFilter6
            // 
            this.btnFilter6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter6.Location = new System.Drawing.Point(123, 3);
            this.btnFilter6.Name = ResourceStrings.ResourceStrings.LookupString(2318);
            this.btnFilter6.Size = new System.Drawing.Size(23, 23);
            this.btnFilter6.TabIndex = 30;
            this.btnFilter6.TabStop = false;
            this.btnFilter6.Text = ResourceStrings.ResourceStrings.LookupString(2346);
            this.btnFilter6.Click += new System.EventHandler(this.btnFilter6_Click);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter1.Location = new System.Drawing.Point(3, 3);
            this.btnFilter1.Name = ResourceStrings.ResourceStrings.LookupString(2352);
            this.btnFilter1.Size = new System.Drawing.Size(23, 23);
            this.btnFilter1.TabIndex = 30;
            this.btnFilter1.TabStop = false;
            this.btnFilter1.Text = ResourceStrings.ResourceStrings.LookupString(2380);
            this.btnFilter1.Click += new System.EventHandler(this.btnFilter1_Click);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter2.Location = new System.Drawing.Point(27, 3);
            this.btnFilter2.Name = ResourceStrings.ResourceStrings.LookupString(2386);
            this.btnFilter2.Size = new System.Drawing.Size(23, 23);
            this.btnFilter2.TabIndex = 30;
            this.btnFilter2.TabStop = false;
            this.btnFilter2.Text = ResourceStrings.ResourceStrings.LookupString(2414);
            this.btnFilter2.Click += new System.EventHandler(this.btnFilter2_Click);
            // 
            // btnFilter3
            // 
            this.btnFilter3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter3.Location = new System.Drawing.Point(51, 3);
            this.btnFilter3.Name = ResourceStrings.ResourceStrings.LookupString(2420);
            this.btnFilter3.Size = new System.Drawing.Size(23, 23);
            this.btnFilter3.TabIndex = 30;
            this.btnFilter3.TabStop = false;
            this.btnFilter3.Text = ResourceStrings.ResourceStrings.LookupString(2448);
            this.btnFilter3.Click += new System.EventHandler(this.btnFilter3_Click);
            // 
            // btnFilter4
            // 
            this.btnFilter4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter4.Location = new System.Drawing.Point(75, 3);
            this.btnFilter4.Name = ResourceStrings.ResourceStrings.LookupString(2454);
            this.btnFilter4.Size = new System.Drawing.Size(23, 23);
            this.btnFilter4.TabIndex = 30;
            this.btnFilter4.TabStop = false;
            this.btnFilter4.Text = ResourceStrings.ResourceStrings.LookupString(2482);
            this.btnFilter4.Click += new System.EventHandler(this.btnFilter4_Click);
            // 
            // cboSpalte
            // 
            this.cboSpalte.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSpalte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSpalte.Location = new System.Drawing.Point(51, 24);
            this.cboSpalte.MaximumSize = new System.Drawing.Size(150, 0);
            this.cboSpalte.MinimumSize = new System.Drawing.Size(150, 0);
            this.cboSpalte.Name = ResourceStrings.ResourceStrings.LookupString(2488);
            this.cboSpalte.Size = new System.Drawing.Size(150, 21);
            this.cboSpalte.TabIndex = 0;
            this.cboSpalte.ValueChanged += new System.EventHandler(this.cboSpalte_ValueChanged);
            this.cboSpalte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSpalte_KeyDown);
            // 
            // btnFilter5
            // 
            this.btnFilter5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFilter5.Location = new System.Drawing.Point(99, 3);
            this.btnFilter5.Name = ResourceStrings.ResourceStrings.LookupString(2526);
            this.btnFilter5.Size = new System.Drawing.Size(23, 23);
            this.btnFilter5.TabIndex = 30;
            this.btnFilter5.TabStop = false;
            this.btnFilter5.Text = ResourceStrings.ResourceStrings.LookupString(2554);
            this.btnFilter5.Click += new System.EventHandler(this.btnFilter5_Click);
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.lblLayout1);
            this.layoutPanel.Controls.Add(this.lblLayout2);
            this.layoutPanel.Controls.Add(this.lblLayout3);
            this.layoutPanel.Controls.Add(this.cboLayoutSpalte);
            this.layoutPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutPanel.Name = ResourceStrings.ResourceStrings.LookupString(642);
            this.layoutPanel.Size = new System.Drawing.Size(200, 100);
            this.layoutPanel.TabIndex = 0;
            // 
            // lblLayout1
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 4;
            gridBagConstraint1.OriginY = 0;
            this.layoutPanel.SetGridBagConstraint(this.lblLayout1, gridBagConstraint1);
            this.lblLayout1.Location = new System.Drawing.Point(171, 28);
            this.lblLayout1.Name = ResourceStrings.ResourceStrings.LookupString(2560);
            this.layoutPanel.SetPreferredSize(this.lblLayout1, new System.Drawing.Size(96, 22));
            this.lblLayout1.Size = new System.Drawing.Size(29, 22);
            this.lblLayout1.TabIndex = 32;
            this.lblLayout1.Text = ResourceStrings.ResourceStrings.LookupString(2586);
            // 
            // lblLayout2
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            this.layoutPanel.SetGridBagConstraint(this.lblLayout2, gridBagConstraint2);
            this.lblLayout2.Location = new System.Drawing.Point(0, 28);
            this.lblLayout2.Name = ResourceStrings.ResourceStrings.LookupString(2612);
            this.lblLayout2.Padding = new System.Drawing.Size(0, 3);
            this.layoutPanel.SetPreferredSize(this.lblLayout2, new System.Drawing.Size(268, 22));
            this.lblLayout2.Size = new System.Drawing.Size(83, 22);
            this.lblLayout2.TabIndex = 0;
            this.lblLayout2.Text = ResourceStrings.ResourceStrings.LookupString(2638);
            // 
            // lblLayout3
            // 
            this.lblLayout3.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 0;
            this.layoutPanel.SetGridBagConstraint(this.lblLayout3, gridBagConstraint3);
            this.lblLayout3.Location = new System.Drawing.Point(83, 28);
            this.lblLayout3.Name = ResourceStrings.ResourceStrings.LookupString(2664);
            this.lblLayout3.Padding = new System.Drawing.Size(0, 3);
            this.layoutPanel.SetPreferredSize(this.lblLayout3, new System.Drawing.Size(266, 22));
            this.lblLayout3.Size = new System.Drawing.Size(52, 20);
            this.lblLayout3.TabIndex = 1;
            this.lblLayout3.Text = ResourceStrings.ResourceStrings.LookupString(2690);
            // 
            // cboLayoutSpalte
            // 
            this.cboLayoutSpalte.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboLayoutSpalte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 2;
            gridBagConstraint4.OriginY = 1;
            this.layoutPanel.SetGridBagConstraint(this.cboLayoutSpalte, gridBagConstraint4);
            this.cboLayoutSpalte.Location = new System.Drawing.Point(83, 50);
            this.cboLayoutSpalte.Name = ResourceStrings.ResourceStrings.LookupString(2714);
            this.layoutPanel.SetPreferredSize(this.cboLayoutSpalte, new System.Drawing.Size(256, 21));
            this.cboLayoutSpalte.Size = new System.Drawing.Size(78, 21);
            this.cboLayoutSpalte.TabIndex = 1;
            this.cboLayoutSpalte.ValueChanged += new System.EventHandler(this.cboSpalte_ValueChanged);
            this.cboLayoutSpalte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSpalte_KeyDown);
            // 
            // txtSuche2
            // 
            this.txtSuche2.Location = new System.Drawing.Point(45, 22);
            this.txtSuche2.Name = ResourceStrings.ResourceStrings.LookupString(2752);
            this.txtSuche2.Size = new System.Drawing.Size(258, 21);
            this.txtSuche2.TabIndex = 0;
            this.txtSuche2.ValueChanged += new System.EventHandler(this.txtSuche_ValueChanged);
            this.txtSuche2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            // 
            // lblSuchtext
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblSuchtext.Appearance = appearance1;
            this.lblSuchtext.AutoSize = true;
            this.lblSuchtext.Location = new System.Drawing.Point(207, 3);
            this.lblSuchtext.Name = ResourceStrings.ResourceStrings.LookupString(2788);
            this.lblSuchtext.Padding = new System.Drawing.Size(0, 3);
            this.lblSuchtext.Size = new System.Drawing.Size(40, 20);
            this.lblSuchtext.TabIndex = 35;
            this.lblSuchtext.Text = ResourceStrings.ResourceStrings.LookupString(2814);
            // 
            // lblSpalte
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblSpalte.Appearance = appearance2;
            this.lblSpalte.AutoSize = true;
            this.lblSpalte.Location = new System.Drawing.Point(51, 4);
            this.lblSpalte.Name = ResourceStrings.ResourceStrings.LookupString(2830);
            this.lblSpalte.Padding = new System.Drawing.Size(0, 3);
            this.lblSpalte.Size = new System.Drawing.Size(43, 20);
            this.lblSpalte.TabIndex = 35;
            this.lblSpalte.Text = ResourceStrings.ResourceStrings.LookupString(2856);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLayoutSpeichern,
            this.mnuLayoutLaden,
            this.mnuAktualisieren});
            this.ctxMenu.Name = ResourceStrings.ResourceStrings.LookupString(2872);
            this.ctxMenu.Size = new System.Drawing.Size(230, 92);
            // 
            // mnuLayoutSpeichern
            // 
            this.mnuLayoutSpeichern.Image = ReportOrganizer.WinFrm.Properties.Resources._16Save;
            this.mnuLayoutSpeichern.Name = ResourceStrings.ResourceStrings.LookupString(2910);
            this.mnuLayoutSpeichern.Size = new System.Drawing.Size(229, 22);
            this.mnuLayoutSpeichern.Text = ResourceStrings.ResourceStrings.LookupString(2992);
            this.mnuLayoutSpeichern.Visible = false;
            this.mnuLayoutSpeichern.Click += new System.EventHandler(this.mnuLayoutSpeichern_Click);
            // 
            // mnuLayoutLaden
            // 
            this.mnuLayoutLaden.Image = ReportOrganizer.WinFrm.Properties.Resources._16Load;
            this.mnuLayoutLaden.Name = ResourceStrings.ResourceStrings.LookupString(3014);
            this.mnuLayoutLaden.Size = new System.Drawing.Size(229, 22);
            this.mnuLayoutLaden.Text = ResourceStrings.ResourceStrings.LookupString(3088);
            this.mnuLayoutLaden.Visible = false;
            this.mnuLayoutLaden.Click += new System.EventHandler(this.mnuLayoutLaden_Click);
            // 
            // mnuAktualisieren
            // 
            this.mnuAktualisieren.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenRefresh;
            this.mnuAktualisieren.Name = ResourceStrings.ResourceStrings.LookupString(3102);
            this.mnuAktualisieren.Size = new System.Drawing.Size(229, 22);
            this.mnuAktualisieren.Text = ResourceStrings.ResourceStrings.LookupString(3160);
            this.mnuAktualisieren.Click += new System.EventHandler(this.mnuAktualisieren_Click);
            // 
            // cboExakt
            // 
            this.cboExakt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = ResourceStrings.ResourceStrings.LookupString(3216);
            valueListItem1.DisplayText = ResourceStrings.ResourceStrings.LookupString(3248);
            valueListItem2.DataValue = ResourceStrings.ResourceStrings.LookupString(3268);
            valueListItem2.DisplayText = "Nein";
            this.cboExakt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cboExakt.LimitToList = true;
            this.cboExakt.Location = new System.Drawing.Point(363, 24);
            this.cboExakt.Name = ResourceStrings.ResourceStrings.LookupString(3300);
            this.cboExakt.Size = new System.Drawing.Size(89, 21);
            this.cboExakt.TabIndex = 3;
            this.cboExakt.ValueChanged += new System.EventHandler(this.cboExakt_ValueChanged);
            // 
            // btnFilterEntfernen
            // 
            appearance3.Image = ReportOrganizer.WinFrm.Properties.Resources._16Filter;
            this.btnFilterEntfernen.Appearance = appearance3;
            this.btnFilterEntfernen.Location = new System.Drawing.Point(464, 24);
            this.btnFilterEntfernen.Name = ResourceStrings.ResourceStrings.LookupString(3360);
            this.btnFilterEntfernen.Size = new System.Drawing.Size(131, 21);
            this.btnFilterEntfernen.TabIndex = 2;
            this.btnFilterEntfernen.TabStop = false;
            this.btnFilterEntfernen.Text = ResourceStrings.ResourceStrings.LookupString(3416);
            this.btnFilterEntfernen.Visible = false;
            this.btnFilterEntfernen.Click += new System.EventHandler(this.btnFilterEntfernen_Click);
            // 
            // pnlSuche
            // 
            this.pnlSuche.ClientArea.Controls.Add(this.picSymbol);
            this.pnlSuche.ClientArea.Controls.Add(this.cboExakt);
            this.pnlSuche.ClientArea.Controls.Add(this.lblSpalte);
            this.pnlSuche.ClientArea.Controls.Add(this.btnFilterEntfernen);
            this.pnlSuche.ClientArea.Controls.Add(this.lblSuchtext);
            this.pnlSuche.ClientArea.Controls.Add(this.cboSpalte);
            this.pnlSuche.ClientArea.Controls.Add(this.txtSuche);
            this.pnlSuche.ContextMenuStrip = this.ctxMenu;
            this.pnlSuche.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSuche.Location = new System.Drawing.Point(0, 0);
            this.pnlSuche.Name = ResourceStrings.ResourceStrings.LookupString(3446);
            this.pnlSuche.Size = new System.Drawing.Size(712, 47);
            this.pnlSuche.TabIndex = 37;
            this.pnlSuche.DoubleClickClient += new System.EventHandler(this.pnlSuche_DoubleClickClient);
            // 
            // picSymbol
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.picSymbol.Appearance = appearance4;
            this.picSymbol.BackColor = System.Drawing.Color.Transparent;
            this.picSymbol.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSymbol.Image = resources.GetObject(ResourceStrings.ResourceStrings.LookupString(3472));
            this.picSymbol.Location = new System.Drawing.Point(3, 4);
            this.picSymbol.Name = ResourceStrings.ResourceStrings.LookupString(3520);
            this.picSymbol.Size = new System.Drawing.Size(38, 40);
            this.picSymbol.TabIndex = 35;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter1);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter12);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter19);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter26);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter6);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter13);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter18);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter25);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter20);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter11);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter7);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter5);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter2);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter14);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter17);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter24);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter21);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter10);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter8);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter23);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter3);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter15);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter16);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter4);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter22);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFilter9);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 46);
            this.pnlButtons.Name = ResourceStrings.ResourceStrings.LookupString(3556);
            this.pnlButtons.Size = new System.Drawing.Size(712, 29);
            this.pnlButtons.TabIndex = 38;
            // 
            // ucSuche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSuche);
            this.Name = ResourceStrings.ResourceStrings.LookupString(3582);
            this.Size = new System.Drawing.Size(712, 75);
            this.Load += new System.EventHandler(this.ucSuche_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPanel)).EndInit();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayoutSpalte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche2)).EndInit();
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboExakt)).EndInit();
            this.pnlSuche.ClientArea.ResumeLayout(false);
            this.pnlSuche.ClientArea.PerformLayout();
            this.pnlSuche.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }//ucSuche
}//ReportOrganizer
