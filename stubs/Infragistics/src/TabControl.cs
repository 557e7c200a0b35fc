// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinTabControl):
// outside code that cannot be had here. Written from the program's calls only. The tab control
// shows its visible tabs on a WinForms TabControl; each tab's page control is moved onto the tab
// page; a hidden tab's page is taken off the strip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>Look of the tab control; Wizard shows no tab headers (the program switches pages itself).</summary>
    public enum UltraTabControlStyle { Default, Wizard }

    /// <summary>The content control of one tab.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTabPageControl()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>Controls shown on every tab (kept here, not shown).</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab : KeyedSubObjectBase
    {
        private string text;
        private bool visible = true;
        private Appearance appearance;
        private UltraTabPageControl tabPage;

        public UltraTab()
        {
        }

        public string Text
        {
            get { return string.IsNullOrEmpty(text) ? Key : text; }
            set { text = value; NotifyChanged(); }
        }

        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }

        public UltraTabPageControl TabPage { get { return tabPage; } set { tabPage = value; NotifyChanged(); } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) => NotifyChanged();
                }
                return appearance;
            }
        }

        internal TabPage Page { get; set; }
    }

    public class UltraTabsCollection : KeyedSubObjectsCollectionBase<UltraTab>
    {
        public void AddRange(UltraTab[] tabs)
        {
            if (tabs == null)
                throw new ArgumentNullException("tabs");
            foreach (UltraTab tab in tabs)
                InternalAdd(tab);
        }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        internal SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab)
        {
            PreviousSelectedTab = previous;
            Tab = tab;
        }

        public UltraTab PreviousSelectedTab { get; private set; }

        public UltraTab Tab { get; private set; }
    }

    /// <summary>The tab control.</summary>
    public class UltraTabControl : Panel, ISupportInitialize
    {
        private readonly TabControl strip;
        private UltraTab selected;
        private bool syncing;

        public UltraTabControl()
        {
            strip = new TabControl { Dock = DockStyle.Fill, DrawMode = TabDrawMode.OwnerDrawFixed };
            strip.SelectedIndexChanged += OnStripSelectedIndexChanged;
            strip.DrawItem += OnStripDrawItem;
            base.Controls.Add(strip);
            Tabs = new UltraTabsCollection();
            Tabs.CollectionChanged += (s, e) => SyncTabs();
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>The page whose controls are shared by all tabs.</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        private UltraTabControlStyle style;

        public UltraTabControlStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value == UltraTabControlStyle.Wizard)
                {
                    strip.Appearance = TabAppearance.FlatButtons;
                    strip.SizeMode = TabSizeMode.Fixed;
                    strip.ItemSize = new Size(0, 1);
                }
                else
                {
                    strip.Appearance = TabAppearance.Normal;
                    strip.SizeMode = TabSizeMode.Normal;
                    strip.ItemSize = new Size(0, 18);
                }
            }
        }

        /// <summary>The selected tab; setting it shows that tab.</summary>
        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value != null && value.Page != null && strip.TabPages.Contains(value.Page))
                    strip.SelectedTab = value.Page;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Page controls added by designer code wait here until their tab puts them on its page.
            if (e.Control is UltraTabPageControl || e.Control is UltraTabSharedControlsPage)
                e.Control.Visible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncTabs();
        }

        private void SyncTabs()
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                foreach (UltraTab tab in Tabs)
                {
                    if (tab.Page == null)
                        tab.Page = new TabPage { Tag = tab };
                    tab.Page.Text = tab.Text;
                    if (tab.TabPage != null && tab.TabPage.Parent != tab.Page)
                    {
                        tab.Page.Controls.Add(tab.TabPage);
                        tab.TabPage.Dock = DockStyle.Fill;
                        tab.TabPage.Visible = true;
                    }
                }
                int index = 0;
                foreach (UltraTab tab in Tabs)
                {
                    bool shown = strip.TabPages.Contains(tab.Page);
                    if (tab.Visible && !shown)
                        strip.TabPages.Insert(index, tab.Page);
                    else if (!tab.Visible && shown)
                        strip.TabPages.Remove(tab.Page);
                    if (tab.Visible)
                        index++;
                }
            }
            finally
            {
                syncing = false;
            }
            strip.Invalidate();
            OnStripSelectedIndexChanged(this, EventArgs.Empty);
        }

        private void OnStripSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            UltraTab now = strip.SelectedTab == null ? null : strip.SelectedTab.Tag as UltraTab;
            if (now == selected)
                return;
            UltraTab previous = selected;
            selected = now;
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, now));
        }

        private void OnStripDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= strip.TabPages.Count)
                return;
            TabPage page = strip.TabPages[e.Index];
            UltraTab tab = page.Tag as UltraTab;
            // Only the ForeColor of a tab's Appearance is used when drawing the header in this
            // stub; Infragistics also applies the rest of the appearance to the tab, such as back
            // colour, font and image.
            Color fore = SystemColors.ControlText;
            if (tab != null && tab.Appearance.ForeColor != Color.Empty)
                fore = tab.Appearance.ForeColor;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
