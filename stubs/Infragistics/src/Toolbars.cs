// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinToolbars, the
// manager and its on-screen ribbon): outside code that cannot be had here. Written from the
// program's calls only. The ribbon is drawn with WinForms ToolStrips: an application-menu button
// and quick-access tools on top, then one tab page per visible ribbon tab holding its visible
// groups and tools. Clicking a tool raises ToolClick with that tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>The toolbars manager: the tools, the ribbon and their events.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private Control dockWithinContainer;
        private RibbonView ribbonView;
        private int initCount;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection();
            Tools.CollectionChanged += (s, e) => OnRibbonChanged();
            OptionSets = new OptionSetsCollection();
            Ribbon = new Ribbon(this);
            MiniToolbar = new MiniToolbar();
            EventManager = new ToolbarsEventManager();
            Office2007ColorTable.ColorSchemeChanged += OnColorSchemeChanged;
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public event ToolEventHandler ToolValueChanged;

        public event GalleryToolItemEventHandler GalleryToolItemClick;

        public event GalleryToolItemEventHandler GalleryToolActiveItemChange;

        /// <summary>The root tools; tools placed on the ribbon share the state of the root tool with their key.</summary>
        public ToolsCollection Tools { get; private set; }

        public OptionSetsCollection OptionSets { get; private set; }

        public Ribbon Ribbon { get; private set; }

        public MiniToolbar MiniToolbar { get; private set; }

        public ToolbarsEventManager EventManager { get; private set; }

        public int DesignerFlags { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public ImageList ImageListSmall { get; set; }

        public string SettingsKey { get; set; }

        /// <summary>
        /// Stored only: every style is drawn the same way here, with default WinForms ToolStrip
        /// rendering, whereas Infragistics changes the look of its toolbars, menus and ribbon by
        /// this style.
        /// </summary>
        public ToolbarStyle Style { get; set; }

        public int ShowFullMenusDelay { get; set; }

        /// <summary>
        /// Stored only: this stub leaves menu shadows to WinForms, whereas Infragistics uses this
        /// value to decide whether its menus show a shadow.
        /// </summary>
        public DefaultableBoolean ShowMenuShadows { get; set; }

        /// <summary>The form (or container) the ribbon is shown in.</summary>
        public Control DockWithinContainer
        {
            get { return dockWithinContainer; }
            set
            {
                if (dockWithinContainer != null)
                    dockWithinContainer.HandleCreated -= OnContainerHandleCreated;
                dockWithinContainer = value;
                if (dockWithinContainer != null)
                {
                    dockWithinContainer.HandleCreated += OnContainerHandleCreated;
                    if (dockWithinContainer.IsHandleCreated)
                        EnsureUI();
                }
            }
        }

        /// <summary>A right click on the control shows the tool with that key as a context menu.</summary>
        public void SetContextMenuUltra(Control control, string toolKey)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            control.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || string.IsNullOrEmpty(toolKey))
                    return;
                ToolBase tool = Tools[toolKey];
                ContextMenuStrip menu = new ContextMenuStrip();
                RibbonView.AddMenuContent(this, tool, menu.Items, null);
                menu.Closed += (ms, me) => menu.BeginInvoke(new Action(menu.Dispose));
                menu.Show(control, e.Location);
            };
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                OnRibbonChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Office2007ColorTable.ColorSchemeChanged -= OnColorSchemeChanged;
            base.Dispose(disposing);
        }

        private void OnColorSchemeChanged(object sender, EventArgs e)
        {
            if (ribbonView != null && !ribbonView.IsDisposed)
                ribbonView.ApplyColors();
        }

        private void OnContainerHandleCreated(object sender, EventArgs e)
        {
            EnsureUI();
        }

        internal void RegisterDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area))
                dockAreas.Add(area);
        }

        internal void UnregisterDockArea(UltraToolbarsDockArea area)
        {
            dockAreas.Remove(area);
        }

        /// <summary>Builds the ribbon into the top dock area (made if the form has none) once there is a window.</summary>
        internal void EnsureUI()
        {
            if (!Ribbon.Visible || initCount > 0)
                return;
            if (ribbonView != null && !ribbonView.IsDisposed)
                return;
            UltraToolbarsDockArea host = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top && a.Parent != null && !a.IsDisposed);
            if (host == null)
            {
                if (dockWithinContainer == null)
                    return;
                host = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = this };
                dockWithinContainer.Controls.Add(host);
            }
            AssignManager();
            ribbonView = new RibbonView(this);
            host.Controls.Add(ribbonView);
            host.Height = ribbonView.PreferredHeight;
        }

        /// <summary>Every tool learns its manager (for shared state); the ribbon on screen follows the change.</summary>
        internal void OnRibbonChanged()
        {
            if (initCount > 0)
                return;
            AssignManager();
            if (ribbonView != null && !ribbonView.IsDisposed)
                ribbonView.UpdateView();
            else if ((dockWithinContainer != null && dockWithinContainer.IsHandleCreated) || dockAreas.Any(a => a.IsHandleCreated))
                EnsureUI();
        }

        private void AssignManager()
        {
            foreach (ToolBase tool in Tools)
                tool.Manager = this;
            foreach (ToolBase tool in Ribbon.AllPlacedTools())
                tool.Manager = this;
            foreach (ToolBase tool in MiniToolbar.NonInheritedTools)
                tool.Manager = this;
        }

        internal void RaiseToolClick(ToolBase tool)
        {
            if (initCount == 0 && EventManager.IsEnabled(ToolbarEventIds.ToolClick))
                ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            if (initCount == 0 && EventManager.IsEnabled(ToolbarEventIds.ToolValueChanged))
                ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        }

        internal void RaiseGalleryToolItemClick(PopupGalleryTool tool, GalleryToolItem item)
        {
            if (EventManager.IsEnabled(ToolbarEventIds.GalleryToolItemClick))
                GalleryToolItemClick?.Invoke(this, new GalleryToolItemEventArgs(tool, item));
        }

        internal void RaiseGalleryToolActiveItemChange(PopupGalleryTool tool, GalleryToolItem item)
        {
            if (EventManager.IsEnabled(ToolbarEventIds.GalleryToolActiveItemChange))
                GalleryToolActiveItemChange?.Invoke(this, new GalleryToolItemEventArgs(tool, item));
        }
    }

    /// <summary>An edge of the form where the manager puts its bars; the top one holds the ribbon.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager manager;

        public UltraToolbarsDockArea()
        {
            Dock = DockStyle.Top;
            Height = 0;
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                    default: Dock = DockStyle.Top; break;
                }
            }
        }

        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                if (manager != null)
                    manager.UnregisterDockArea(this);
                manager = value;
                if (manager != null)
                    manager.RegisterDockArea(this);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (manager != null && dockedPosition == DockedPosition.Top)
                manager.EnsureUI();
        }
    }

    /// <summary>The ribbon drawn with WinForms controls.</summary>
    internal sealed class RibbonView : Panel
    {
        private const int GroupHeight = 84;
        private readonly UltraToolbarsManager manager;
        private readonly ToolStrip topStrip;
        private readonly TabControl tabs;
        private readonly List<KeyValuePair<ToolStripItem, ToolBase>> items = new List<KeyValuePair<ToolStripItem, ToolBase>>();
        private string signature;
        private bool applying;

        internal RibbonView(UltraToolbarsManager manager)
        {
            this.manager = manager;
            Dock = DockStyle.Fill;
            tabs = new TabControl { Dock = DockStyle.Fill };
            topStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(tabs);
            Controls.Add(topStrip);
            Rebuild();
        }

        internal int PreferredHeight
        {
            get { return (topStrip.Items.Count > 0 ? topStrip.PreferredSize.Height : 0) + GroupHeight + 30; }
        }

        internal void ApplyColors()
        {
            BackColor = Office2007ColorTable.RibbonBackColor;
            topStrip.BackColor = Office2007ColorTable.RibbonBackColor;
            topStrip.ForeColor = Office2007ColorTable.RibbonForeColor;
            foreach (TabPage page in tabs.TabPages)
                page.BackColor = Office2007ColorTable.RibbonBackColor;
        }

        private IEnumerable<RibbonTab> ShownTabs
        {
            get { return manager.Ribbon.Tabs.Where(t => manager.Ribbon.IsTabShown(t)); }
        }

        private string ComputeSignature()
        {
            StringBuilder sb = new StringBuilder();
            foreach (RibbonTab tab in ShownTabs)
            {
                sb.Append('[').Append(tab.Key).Append(':').Append(tab.Caption);
                foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
                {
                    sb.Append('(').Append(group.Key).Append(':').Append(group.Caption);
                    foreach (ToolBase tool in group.Tools)
                        sb.Append(',').Append(tool.Key);
                    sb.Append(')');
                }
                sb.Append(']');
            }
            Ribbon r = manager.Ribbon;
            foreach (ToolBase tool in r.QuickAccessToolbar.NonInheritedTools.Concat(r.TabItemToolbar.NonInheritedTools)
                .Concat(r.ApplicationMenu2010.NavigationMenu.NonInheritedTools).Concat(r.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
                .Concat(r.ApplicationMenu.ToolAreaRight.NonInheritedTools))
                sb.Append('/').Append(tool.Key);
            return sb.ToString();
        }

        private bool rebuildPending;

        internal void UpdateView()
        {
            if (ComputeSignature() == signature)
            {
                RefreshStates();
                return;
            }
            if (!IsHandleCreated)
            {
                Rebuild();
                return;
            }
            // Deferred: the change may come from a click handler of an item the rebuild replaces.
            if (rebuildPending)
                return;
            rebuildPending = true;
            BeginInvoke(new Action(() =>
            {
                rebuildPending = false;
                if (!IsDisposed)
                    Rebuild();
            }));
        }

        private void Rebuild()
        {
            signature = ComputeSignature();
            string selectedKey = tabs.SelectedTab == null ? null : ((RibbonTab)tabs.SelectedTab.Tag).Key;
            SuspendLayout();
            items.Clear();
            foreach (ToolStripItem item in topStrip.Items.Cast<ToolStripItem>().ToList())
                item.Dispose();
            topStrip.Items.Clear();
            foreach (TabPage page in tabs.TabPages.Cast<TabPage>().ToList())
            {
                tabs.TabPages.Remove(page);
                page.Dispose();
            }

            BuildTopStrip();
            topStrip.Visible = topStrip.Items.Count > 0;
            foreach (RibbonTab tab in ShownTabs)
            {
                TabPage page = new TabPage(string.IsNullOrEmpty(tab.Caption) ? tab.Key : tab.Caption) { Tag = tab };
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new Padding(2) };
                foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
                    flow.Controls.Add(BuildGroup(group));
                page.Controls.Add(flow);
                tabs.TabPages.Add(page);
                if (tab.Key == selectedKey)
                    tabs.SelectedTab = page;
            }
            ApplyColors();
            ResumeLayout(true);
            RefreshStates();
        }

        private void BuildTopStrip()
        {
            Ribbon r = manager.Ribbon;
            List<ToolBase> menuTools = r.ApplicationMenu2010.NavigationMenu.NonInheritedTools
                .Concat(r.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
                .Concat(r.ApplicationMenu.ToolAreaRight.NonInheritedTools).ToList();
            if (menuTools.Count > 0 || r.ApplicationMenuButtonImage != null)
            {
                ToolStripDropDownButton appMenu = new ToolStripDropDownButton("File") { Image = r.ApplicationMenuButtonImage };
                foreach (ToolBase tool in menuTools)
                    AddMenuContent(manager, tool, appMenu.DropDownItems, this);
                topStrip.Items.Add(appMenu);
            }
            foreach (ToolBase tool in r.QuickAccessToolbar.NonInheritedTools)
                topStrip.Items.Add(CreateItem(tool, RibbonToolSize.ImageOnly));
            foreach (ToolBase tool in r.TabItemToolbar.NonInheritedTools)
            {
                ToolStripItem item = CreateItem(tool, RibbonToolSize.Normal);
                item.Alignment = ToolStripItemAlignment.Right;
                topStrip.Items.Add(item);
            }
        }

        private Control BuildGroup(RibbonGroup group)
        {
            Panel panel = new Panel { Height = GroupHeight, Margin = new Padding(0, 0, 3, 0), BorderStyle = BorderStyle.None };
            ToolStrip strip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                CanOverflow = false,
                AutoSize = false,
                LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow,
                BackColor = Office2007ColorTable.RibbonBackColor,
                ImageScalingSize = new Size(16, 16),
            };
            foreach (ToolBase tool in group.Tools)
                strip.Items.Add(CreateItem(tool, group.PreferredToolSize));
            Label caption = new Label
            {
                Dock = DockStyle.Bottom,
                Height = 16,
                Text = string.IsNullOrEmpty(group.Caption) ? group.Key : group.Caption,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = SystemColors.GrayText,
            };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            int width = 8;
            foreach (ToolStripItem item in strip.Items)
            {
                ToolStripControlHost host = item as ToolStripControlHost;
                int w = host != null ? Math.Max(item.Width, host.Control.Width) : item.GetPreferredSize(Size.Empty).Width;
                width += w + item.Margin.Horizontal + 2;
            }
            width = Math.Max(width, strip.GetPreferredSize(Size.Empty).Width + 6);
            panel.Width = Math.Max(width, TextRenderer.MeasureText(caption.Text, caption.Font).Width + 12);
            return panel;
        }

        private static RibbonToolSize SizeOf(ToolBase tool, RibbonToolSize groupSize)
        {
            RibbonToolSize size = tool.InstanceProps.PreferredSizeOnRibbon;
            if (size == RibbonToolSize.Default)
                size = groupSize;
            if (size == RibbonToolSize.Default)
                size = tool.InstanceProps.MinimumSizeOnRibbon;
            return size == RibbonToolSize.Default ? RibbonToolSize.Normal : size;
        }

        private ToolStripItem CreateItem(ToolBase tool, RibbonToolSize groupSize)
        {
            RibbonToolSize size = SizeOf(tool, groupSize);
            ToolStripItem item;
            StateButtonTool state = tool as StateButtonTool;
            ComboBoxTool combo = tool as ComboBoxTool;
            FontListTool fonts = tool as FontListTool;
            PopupColorPickerTool color = tool as PopupColorPickerTool;
            PopupGalleryTool gallery = tool as PopupGalleryTool;
            ListTool list = tool as ListTool;
            if (state != null)
            {
                item = new ToolStripButton();
                item.Click += (s, e) => ((StateButtonTool)state.Root).SetChecked(!state.Checked, state, true);
            }
            else if (tool is LabelTool)
            {
                item = new ToolStripLabel();
            }
            else if (combo != null)
            {
                ToolStripComboBox box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDown, AutoSize = false };
                box.Width = tool.InstanceProps.Width > 0 ? tool.InstanceProps.Width : 60;
                box.DropDown += (s, e) =>
                {
                    box.Items.Clear();
                    foreach (ValueListItem v in combo.ValueList.ValueListItems)
                        box.Items.Add(v.DisplayText);
                };
                box.SelectedIndexChanged += (s, e) => { if (!applying && box.SelectedIndex >= 0) combo.SelectedIndex = box.SelectedIndex; };
                box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) combo.Text = box.Text; };
                item = box;
            }
            else if (fonts != null)
            {
                ToolStripComboBox box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDown, AutoSize = false };
                box.Width = tool.InstanceProps.Width > 0 ? tool.InstanceProps.Width : 120;
                box.DropDown += (s, e) =>
                {
                    if (box.Items.Count == 0)
                        box.Items.AddRange(FontListTool.FontNames);
                };
                box.SelectedIndexChanged += (s, e) => { if (!applying && box.SelectedItem != null) fonts.Text = (string)box.SelectedItem; };
                box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) fonts.Text = box.Text; };
                item = box;
            }
            else if (color != null)
            {
                ToolStripSplitButton split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) =>
                {
                    if (color.DropDownArrowStyle == DropDownArrowStyle.SegmentedStateButton)
                        color.Checked = !color.Checked;
                    manager.RaiseToolClick(color);
                };
                AddColorItems(color, split.DropDownItems);
                item = split;
            }
            else if (gallery != null)
            {
                ToolStripDropDownButton button = new ToolStripDropDownButton();
                button.DropDownOpening += (s, e) => FillGallery(manager, gallery, button.DropDownItems);
                button.DropDownClosed += (s, e) => manager.RaiseGalleryToolActiveItemChange(gallery, null);
                item = button;
            }
            else if (list != null)
            {
                ToolStripDropDownButton button = new ToolStripDropDownButton();
                button.DropDownOpening += (s, e) => FillList(manager, list, button.DropDownItems);
                item = button;
            }
            else
            {
                item = new ToolStripButton();
                item.Click += (s, e) => manager.RaiseToolClick(tool);
            }
            item.Tag = size;
            items.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, tool));
            bool wasApplying = applying;
            applying = true;
            try { ApplyState(item, tool); }
            finally { applying = wasApplying; }
            return item;
        }

        /// <summary>Adds what a tool shows in a menu (an item, or for a colour picker its colours).</summary>
        internal static void AddMenuContent(UltraToolbarsManager manager, ToolBase tool, ToolStripItemCollection target, RibbonView view)
        {
            PopupColorPickerTool color = tool as PopupColorPickerTool;
            if (color != null && view == null)
            {
                AddColorItems(color, target);
                return;
            }
            ToolStripMenuItem item = new ToolStripMenuItem(tool.DisplayCaption);
            Appearance a = tool.ResolveAppearance(false);
            item.Image = a == null ? null : a.ResolveImage(manager.ImageListSmall);
            item.Enabled = tool.SharedProps.Enabled;
            StateButtonTool state = tool as StateButtonTool;
            ListTool list = tool as ListTool;
            if (tool is LabelTool)
            {
                item.Enabled = false;
                item.Font = new Font(item.Font, FontStyle.Bold);
            }
            else if (list != null)
            {
                item.DropDownItems.Add(new ToolStripMenuItem("..."));
                item.DropDownOpening += (s, e) => FillList(manager, list, item.DropDownItems);
            }
            else if (color != null)
            {
                AddColorItems(color, item.DropDownItems);
            }
            else if (state != null)
            {
                item.Checked = state.Checked;
                item.Click += (s, e) => ((StateButtonTool)state.Root).SetChecked(!state.Checked, state, true);
            }
            else
            {
                item.Click += (s, e) => manager.RaiseToolClick(tool);
            }
            if (view != null)
                view.items.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, tool));
            target.Add(item);
        }

        private static void FillList(UltraToolbarsManager manager, ListTool list, ToolStripItemCollection target)
        {
            target.Clear();
            foreach (ListToolItem li in list.ResolvedItems)
            {
                ListToolItem chosen = li;
                ToolStripMenuItem mi = new ToolStripMenuItem(string.IsNullOrEmpty(li.Text) ? li.Key : li.Text) { Checked = list.SelectedItem == li };
                mi.Click += (s, e) =>
                {
                    list.SelectedItem = chosen;
                    manager.RaiseToolClick(list);
                };
                target.Add(mi);
            }
        }

        private static void FillGallery(UltraToolbarsManager manager, PopupGalleryTool gallery, ToolStripItemCollection target)
        {
            target.Clear();
            foreach (GalleryToolItem gi in gallery.Items)
            {
                GalleryToolItem chosen = gi;
                ToolStripMenuItem mi = new ToolStripMenuItem(gi.DisplayText)
                {
                    Image = gi.Settings.Appearance == null ? null : gi.Settings.Appearance.ResolveImage(manager.ImageListSmall),
                    ToolTipText = gi.ToolTipText,
                    Checked = gallery.SelectedItem == gi,
                };
                mi.MouseEnter += (s, e) => manager.RaiseGalleryToolActiveItemChange(gallery, chosen);
                mi.Click += (s, e) =>
                {
                    gallery.SelectedItem = chosen;
                    manager.RaiseGalleryToolItemClick(gallery, chosen);
                };
                target.Add(mi);
            }
        }

        private static readonly Color[] StandardColors =
        {
            Color.Black, Color.White, Color.DarkRed, Color.Red, Color.Orange, Color.Yellow,
            Color.LightGreen, Color.Green, Color.LightBlue, Color.Blue, Color.DarkBlue, Color.Purple,
        };

        private static Bitmap Swatch(Color color)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillRectangle(brush, 1, 1, 14, 14);
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return bmp;
        }

        private static void AddColorItems(PopupColorPickerTool tool, ToolStripItemCollection target)
        {
            foreach (Color c in StandardColors)
            {
                Color chosen = c;
                ToolStripMenuItem mi = new ToolStripMenuItem(c.Name, Swatch(c));
                mi.Click += (s, e) => tool.SelectedColor = chosen;
                target.Add(mi);
            }
            target.Add(new ToolStripSeparator());
            ToolStripMenuItem more = new ToolStripMenuItem("...");
            more.Click += (s, e) =>
            {
                using (ColorDialog dialog = new ColorDialog { Color = tool.SelectedColor })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        tool.SelectedColor = dialog.Color;
                }
            };
            target.Add(more);
        }

        /// <summary>Carries caption, enabled/visible, image and checked state of each tool to its item.</summary>
        internal void RefreshStates()
        {
            applying = true;
            try
            {
                foreach (KeyValuePair<ToolStripItem, ToolBase> pair in items)
                    ApplyState(pair.Key, pair.Value);
            }
            finally
            {
                applying = false;
            }
        }

        private void ApplyState(ToolStripItem item, ToolBase tool)
        {
            SharedProps shared = tool.SharedProps;
            item.Enabled = shared.Enabled;
            item.Available = shared.Visible;
            item.ToolTipText = string.IsNullOrEmpty(shared.ToolTipText) ? tool.DisplayCaption : shared.ToolTipText;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Text = tool.DisplayCaption;
                StateButtonTool ms = tool as StateButtonTool;
                if (ms != null)
                    menuItem.Checked = ms.Checked;
                return;
            }
            ToolStripComboBox box = item as ToolStripComboBox;
            if (box != null)
            {
                ComboBoxTool combo = tool as ComboBoxTool;
                FontListTool fonts = tool as FontListTool;
                string text = combo != null ? combo.Text : fonts != null ? fonts.Text : string.Empty;
                if (!box.Focused && box.Text != text)
                    box.Text = text;
                return;
            }
            RibbonToolSize size = item.Tag is RibbonToolSize ? (RibbonToolSize)item.Tag : RibbonToolSize.Normal;
            bool large = size == RibbonToolSize.Large;
            Appearance a = tool.ResolveAppearance(large);
            Image image = a == null ? null : a.ResolveImage(manager.ImageListSmall);
            PopupColorPickerTool color = tool as PopupColorPickerTool;
            if (color != null)
                image = Swatch(color.SelectedColor);
            item.Text = tool.DisplayCaption;
            item.Image = image;
            if (image == null || tool is LabelTool)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (size == RibbonToolSize.ImageOnly)
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            if (large && image != null)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            ToolStripButton button = item as ToolStripButton;
            StateButtonTool state = tool as StateButtonTool;
            if (button != null && state != null)
                button.Checked = state.Checked;
            ToolStripSplitButton split = item as ToolStripSplitButton;
            if (split != null && color != null)
                split.BackColor = color.Checked ? SystemColors.ControlDark : Color.Empty;
        }
    }
}
