// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinTabbedMdi):
// outside code that cannot be had here. Written from the program's calls only. The manager shows
// the MDI children of its form as tabs (a WinForms TabControl strip above the MDI area), keeps the
// children maximized, and raises TabActivated / TabClosed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiClientBorderStyle { Default, None, Solid, Inset }

    /// <summary>The tab of one MDI child form.</summary>
    public class MdiTab
    {
        internal MdiTab(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }

        /// <summary>Text set for the tab, or null to show the form's caption.</summary>
        public string Text { get; set; }

        /// <summary>The text the tab shows.</summary>
        public string TextResolved
        {
            get { return !string.IsNullOrEmpty(Text) ? Text : (Form == null ? string.Empty : Form.Text); }
        }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public class MdiTabEventArgs : EventArgs
    {
        internal MdiTabEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; private set; }
    }

    /// <summary>Shows the MDI children of MdiParent as tabs.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private MdiClient client;
        private TabControl strip;
        private readonly List<MdiTab> tabs = new List<MdiTab>();
        private MdiTab activeTab;
        private bool syncing;

        public UltraTabbedMdiManager()
        {
        }

        public UltraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event MdiTabEventHandler TabActivated;

        public event MdiTabEventHandler TabClosed;

        /// <summary>
        /// Stored only: this stub never applies it to the MDI client area, whereas in Infragistics
        /// it sets the border drawn around that area.
        /// </summary>
        public MdiClientBorderStyle BorderStyle { get; set; }

        public string SettingsKey { get; set; }

        /// <summary>
        /// Stored only: this stub shows a single row of tabs with no tab groups or splitters,
        /// whereas Infragistics uses this value for the splitter between tab groups.
        /// </summary>
        public int SplitterWidth { get; set; }

        /// <summary>The tab of the active child, or null when there is none.</summary>
        public MdiTab ActiveTab { get { return activeTab; } }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.HandleCreated -= OnParentHandleCreated;
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.HandleCreated += OnParentHandleCreated;
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
                    if (mdiParent.IsHandleCreated)
                        Attach();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void OnParentHandleCreated(object sender, EventArgs e)
        {
            Attach();
        }

        private void Attach()
        {
            if (client != null || mdiParent == null || !mdiParent.IsMdiContainer)
                return;
            client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null)
                return;
            strip = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
            strip.SelectedIndexChanged += OnStripSelectedIndexChanged;
            mdiParent.Controls.Add(strip);
            // At the front of the z-order the strip docks after the form's other top bars, so it
            // sits directly above the MDI area.
            mdiParent.Controls.SetChildIndex(strip, 0);
            client.ControlAdded += (s, e) => AddChild(e.Control as Form);
            foreach (Form child in mdiParent.MdiChildren)
                AddChild(child);
        }

        private TabPage PageOf(MdiTab tab)
        {
            return strip == null ? null : strip.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == tab);
        }

        private void AddChild(Form form)
        {
            if (form == null || tabs.Any(t => t.Form == form))
                return;
            MdiTab tab = new MdiTab(form);
            tabs.Add(tab);
            TabPage page = new TabPage(tab.TextResolved) { Tag = tab };
            strip.TabPages.Add(page);
            strip.Visible = true;
            form.TextChanged += (s, e) => page.Text = tab.TextResolved;
            form.FormClosed += (s, e) => RemoveChild(tab);
            form.Shown += (s, e) => form.WindowState = FormWindowState.Maximized;
        }

        private void RemoveChild(MdiTab tab)
        {
            if (!tabs.Remove(tab))
                return;
            TabPage page = PageOf(tab);
            if (page != null)
            {
                syncing = true;
                try
                {
                    strip.TabPages.Remove(page);
                    page.Dispose();
                }
                finally
                {
                    syncing = false;
                }
            }
            if (activeTab == tab)
                activeTab = null;
            strip.Visible = tabs.Count > 0;
            TabClosed?.Invoke(this, new MdiTabEventArgs(tab));
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child == null)
                return;
            if (client == null)
                Attach();
            AddChild(child);
            MdiTab tab = tabs.FirstOrDefault(t => t.Form == child);
            if (tab == null || tab == activeTab)
                return;
            activeTab = tab;
            TabPage page = PageOf(tab);
            if (page != null && strip.SelectedTab != page)
            {
                syncing = true;
                try { strip.SelectedTab = page; }
                finally { syncing = false; }
            }
            TabActivated?.Invoke(this, new MdiTabEventArgs(tab));
        }

        private void OnStripSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || strip.SelectedTab == null)
                return;
            MdiTab tab = (MdiTab)strip.SelectedTab.Tag;
            if (tab.Form != null && !tab.Form.IsDisposed)
            {
                tab.Form.Activate();
                tab.Form.BringToFront();
            }
        }
    }
}
