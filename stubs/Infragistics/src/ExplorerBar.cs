// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinExplorerBar):
// outside code that cannot be had here. Written from the program's calls only. The bar lists its
// groups (a header each, unless hidden) and their visible items as flat buttons; clicking an item
// makes it the active item and raises ItemClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum ItemStyle { Default, Button, Label }

    /// <summary>Settings of an item: its small appearance and its style.</summary>
    public class UltraExplorerBarItemSettings
    {
        private readonly UltraExplorerBarItem owner;
        private ItemStyle style;

        internal UltraExplorerBarItemSettings(UltraExplorerBarItem owner)
        {
            this.owner = owner;
            AppearancesSmall = new ItemAppearances(owner);
        }

        public ItemAppearances AppearancesSmall { get; private set; }

        public ItemStyle Style { get { return style; } set { style = value; owner.NotifyChanged(); } }
    }

    /// <summary>Holder of an item's appearance.</summary>
    public class ItemAppearances
    {
        private readonly SubObjectBase owner;
        private Appearance appearance;

        internal ItemAppearances(SubObjectBase owner)
        {
            this.owner = owner;
        }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (appearance != null)
                    appearance.Changed += (s, e) => owner.NotifyChanged();
                owner.NotifyChanged();
            }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }
    }

    public class UltraExplorerBarItem : KeyedSubObjectBase
    {
        private string text;
        private bool visible = true;

        public UltraExplorerBarItem()
        {
            Settings = new UltraExplorerBarItemSettings(this);
        }

        /// <summary>The text shown; the key until a text is given.</summary>
        public string Text
        {
            get { return string.IsNullOrEmpty(text) ? Key : text; }
            set { text = value; NotifyChanged(); }
        }

        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }

        public UltraExplorerBarItemSettings Settings { get; private set; }
    }

    public class UltraExplorerBarItemsCollection : KeyedSubObjectsCollectionBase<UltraExplorerBarItem>
    {
        public void AddRange(UltraExplorerBarItem[] items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            foreach (UltraExplorerBarItem item in items)
                InternalAdd(item);
        }
    }

    public class UltraExplorerBarGroup : KeyedSubObjectBase
    {
        private string text;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection();
            Items.CollectionChanged += (s, e) => NotifyChanged();
        }

        public string Text
        {
            get { return string.IsNullOrEmpty(text) ? Key : text; }
            set { text = value; NotifyChanged(); }
        }

        public UltraExplorerBarItemsCollection Items { get; private set; }
    }

    public class UltraExplorerBarGroupsCollection : KeyedSubObjectsCollectionBase<UltraExplorerBarGroup>
    {
        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            if (groups == null)
                throw new ArgumentNullException("groups");
            foreach (UltraExplorerBarGroup group in groups)
                InternalAdd(group);
        }
    }

    public class GroupSettings
    {
        private readonly UltraExplorerBar owner;
        private DefaultableBoolean headerVisible;

        internal GroupSettings(UltraExplorerBar owner)
        {
            this.owner = owner;
        }

        public DefaultableBoolean HeaderVisible { get { return headerVisible; } set { headerVisible = value; owner.RequestRebuild(); } }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        internal ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }

    /// <summary>The explorer bar.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel list;
        private UltraExplorerBarItem activeItem;
        private int initCount;

        public UltraExplorerBar()
        {
            // Groups and items appear as child labels and flat buttons in a scrolling
            // FlowLayoutPanel, which is emptied and refilled on each change. The library's
            // explorer bar draws its groups and items itself rather than hosting a control for
            // each item. This stub also shows every group fully open, with no way to expand or
            // collapse one.
            list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.Window };
            Controls.Add(list);
            Groups = new UltraExplorerBarGroupsCollection();
            Groups.CollectionChanged += (s, e) => RequestRebuild();
            GroupSettings = new GroupSettings(this);
            Size = new Size(180, 300);
        }

        public event ItemClickEventHandler ItemClick;

        public UltraExplorerBarGroupsCollection Groups { get; private set; }

        public GroupSettings GroupSettings { get; private set; }

        public string SettingsKey { get; set; }

        /// <summary>The item last clicked (or set); it is shown highlighted.</summary>
        public UltraExplorerBarItem ActiveItem
        {
            get { return activeItem; }
            set { activeItem = value; UpdateHighlight(); }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            list.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            int width = Math.Max(20, list.ClientSize.Width - 4);
            foreach (Control c in list.Controls)
                c.Width = width;
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            Rebuild();
        }

        private bool rebuildPending;

        /// <summary>Rebuilds at once before the bar has a window, afterwards on the next message loop turn
        /// (the change may come from a click handler of a button the rebuild replaces).</summary>
        internal void RequestRebuild()
        {
            if (!IsHandleCreated)
            {
                Rebuild();
                return;
            }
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

        internal void Rebuild()
        {
            if (initCount > 0)
                return;
            list.SuspendLayout();
            foreach (Control c in list.Controls.Cast<Control>().ToList())
                c.Dispose();
            list.Controls.Clear();
            int width = Math.Max(20, list.ClientSize.Width - 4);
            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (GroupSettings.HeaderVisible != DefaultableBoolean.False)
                {
                    list.Controls.Add(new Label
                    {
                        Text = group.Text,
                        Font = new Font(Font, FontStyle.Bold),
                        Width = width,
                        Height = 24,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BackColor = SystemColors.ControlLight,
                    });
                }
                foreach (UltraExplorerBarItem item in group.Items.Where(i => i.Visible))
                {
                    Appearance a = item.Settings.AppearancesSmall.AppearanceIfSet;
                    Image image = a == null ? null : a.ResolveImage(null);
                    if (item.Settings.Style == ItemStyle.Label)
                    {
                        list.Controls.Add(new Label { Text = item.Text, Width = width, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Image = image, ImageAlign = ContentAlignment.MiddleLeft });
                        continue;
                    }
                    UltraExplorerBarItem clicked = item;
                    Button button = new Button
                    {
                        Text = item.Text,
                        Image = image,
                        Width = width,
                        Height = 26,
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        BackColor = item == activeItem ? SystemColors.Highlight : SystemColors.Window,
                        ForeColor = item == activeItem ? SystemColors.HighlightText : SystemColors.ControlText,
                        Tag = item,
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => OnItemClicked(clicked);
                    list.Controls.Add(button);
                }
            }
            list.ResumeLayout(true);
        }

        private void UpdateHighlight()
        {
            foreach (Button button in list.Controls.OfType<Button>())
            {
                bool active = button.Tag == activeItem && activeItem != null;
                button.BackColor = active ? SystemColors.Highlight : SystemColors.Window;
                button.ForeColor = active ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }

        private void OnItemClicked(UltraExplorerBarItem item)
        {
            activeItem = item;
            UpdateHighlight();
            ItemClick?.Invoke(this, new ItemEventArgs(item));
        }
    }
}
