// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinToolbars, the
// tool and ribbon objects): outside code that cannot be had here. Written from the program's calls
// only. Tools with the same key share their SharedProps (and checked state and value) with the
// tool of that key in the manager's Tools, as the real ones do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public enum FileMenuStyle { Default, None, ApplicationMenu, ApplicationMenu2010 }

    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }

    /// <summary>
    /// Only the styles the program uses are listed. The library's ToolbarStyle also has older
    /// styles, such as Office2003. Because of this, the numbers behind these values differ from the
    /// library's.
    /// </summary>
    public enum ToolbarStyle { Default, Office2007, Office2010, Office2013 }

    public enum MiniToolbarAutoShow { Default, Always, Never }

    /// <summary>
    /// Only these four events are listed, so only they can be switched on and off here. The
    /// library's ToolbarEventIds covers far more of the manager's events.
    /// </summary>
    public enum ToolbarEventIds { ToolClick, ToolValueChanged, GalleryToolItemClick, GalleryToolActiveItemChange }

    public enum LabelMenuDisplayStyle { Default, Standard, Header }

    public enum RibbonGroupToolLayoutDirection { Default, Vertical, Horizontal }

    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }

    public enum StateButtonToolbarDisplayStyle { Default, Glyph, StateButton }

    public enum DropDownArrowStyle { Default, Standard, Segmented, SegmentedStateButton }

    public enum ItemStyle { Default, ImageOnly, ImageAndText }

    /// <summary>Holder of one appearance (the small or large look of a tool).</summary>
    public class ToolAppearances
    {
        private readonly SubObjectBase owner;
        private Appearance appearance;

        internal ToolAppearances(SubObjectBase owner)
        {
            this.owner = owner;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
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

    /// <summary>Properties every instance of a tool (same key) shares.</summary>
    public class SharedProps
    {
        private readonly ToolBase owner;
        private string caption, toolTipText, descriptionOnMenu;
        private bool enabled = true, visible = true;

        internal SharedProps(ToolBase owner)
        {
            this.owner = owner;
            AppearancesSmall = new ToolAppearances(owner);
            AppearancesLarge = new ToolAppearances(owner);
        }

        public string Caption { get { return caption; } set { caption = value; owner.NotifyChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; owner.NotifyChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; owner.NotifyChanged(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; owner.NotifyChanged(); } }
        public string DescriptionOnMenu { get { return descriptionOnMenu; } set { descriptionOnMenu = value; owner.NotifyChanged(); } }
        public ToolAppearances AppearancesSmall { get; private set; }
        public ToolAppearances AppearancesLarge { get; private set; }
    }

    /// <summary>Properties of one placement of a tool (in one group or menu).</summary>
    public class InstanceProps
    {
        private readonly ToolBase owner;
        private RibbonToolSize minimumSize, preferredSize;

        internal InstanceProps(ToolBase owner)
        {
            this.owner = owner;
            AppearancesSmall = new ToolAppearances(owner);
            AppearancesLarge = new ToolAppearances(owner);
        }

        public ToolAppearances AppearancesSmall { get; private set; }
        public ToolAppearances AppearancesLarge { get; private set; }
        public string ButtonGroup { get; set; }
        public bool IsFirstInGroup { get; set; }
        public int Width { get; set; }
        public RibbonToolSize MinimumSizeOnRibbon { get { return minimumSize; } set { minimumSize = value; owner.NotifyChanged(); } }
        public RibbonToolSize PreferredSizeOnRibbon { get { return preferredSize; } set { preferredSize = value; owner.NotifyChanged(); } }
    }

    /// <summary>Base of all tools.</summary>
    public abstract class ToolBase : KeyedSubObjectBase
    {
        private readonly SharedProps sharedProps;

        protected ToolBase(string key)
        {
            Key = key;
            sharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps(this);
        }

        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>The tool of the same key in the manager's Tools (the one that holds the shared state), else this one.</summary>
        internal ToolBase Root
        {
            get
            {
                if (Manager == null)
                    return this;
                ToolBase root = Manager.Tools.Find(Key);
                return root != null && root.GetType() == GetType() ? root : this;
            }
        }

        /// <summary>The properties all instances of this tool share.</summary>
        public SharedProps SharedProps { get { return Root.sharedProps; } }

        /// <summary>This tool object's own shared-properties block (what the designer fills on the root tools).</summary>
        public SharedProps SharedPropsInternal { get { return sharedProps; } }

        public InstanceProps InstanceProps { get; private set; }

        /// <summary>Caption shown: the shared caption, else the key.</summary>
        internal string DisplayCaption
        {
            get
            {
                string caption = SharedProps.Caption;
                return string.IsNullOrEmpty(caption) ? Key : caption;
            }
        }

        internal Appearance ResolveAppearance(bool large)
        {
            Appearance a = large ? InstanceProps.AppearancesLarge.AppearanceIfSet : InstanceProps.AppearancesSmall.AppearanceIfSet;
            if (a != null && a.Image != null)
                return a;
            a = large ? SharedProps.AppearancesLarge.AppearanceIfSet : SharedProps.AppearancesSmall.AppearanceIfSet;
            if (a != null && a.Image != null)
                return a;
            if (large)
                return ResolveAppearance(false);
            return null;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    /// <summary>A toggle button; tools with the same option-set key act as one choice.</summary>
    public class StateButtonTool : ToolBase
    {
        private bool isChecked;
        private string optionSetKey;

        public StateButtonTool(string key, string optionSetKey)
            : base(key)
        {
            this.optionSetKey = optionSetKey;
        }

        public string OptionSetKey { get { return optionSetKey; } set { optionSetKey = value; } }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        public StateButtonToolbarDisplayStyle ToolbarDisplayStyle { get; set; }

        /// <summary>Checked state, shared by the tools of this key; a change raises the manager's ToolClick.</summary>
        public bool Checked
        {
            get { return ((StateButtonTool)Root).isChecked; }
            set { ((StateButtonTool)Root).SetChecked(value, this, false); }
        }

        internal void SetChecked(bool value, ToolBase source, bool byUser)
        {
            if (isChecked == value)
                return;
            OptionSet set = Manager == null ? null : Manager.OptionSets.Find(OptionSetKeyResolved);
            if (!value && byUser && set != null && !set.AllowAllUp)
                return;
            isChecked = value;
            if (value && set != null && Manager != null)
            {
                foreach (StateButtonTool other in Manager.Tools.OfType<StateButtonTool>())
                {
                    if (other != this && other.OptionSetKeyResolved == OptionSetKeyResolved)
                        other.isChecked = false;
                }
            }
            NotifyChanged();
            if (Manager != null)
                Manager.RaiseToolClick(source);
        }

        internal string OptionSetKeyResolved
        {
            get { return string.IsNullOrEmpty(optionSetKey) ? null : optionSetKey; }
        }
    }

    public class ListToolItem : KeyedSubObjectBase
    {
        public ListToolItem(string key)
        {
            Key = key;
        }

        public string Text { get; set; }

        public object Value { get; set; }
    }

    public class ListToolItemsCollection : KeyedSubObjectsCollectionBase<ListToolItem>
    {
        public void Add(ListToolItem item)
        {
            InternalAdd(item);
        }
    }

    /// <summary>A list of items shown in a menu; choosing one raises ToolClick.</summary>
    public class ListTool : ToolBase
    {
        private readonly ListToolItemsCollection items = new ListToolItemsCollection();
        private ListToolItem selectedItem;

        public ListTool(string key) : base(key) { }

        public ListToolItemsCollection ListToolItemsInternal { get { return items; } }

        internal ListToolItemsCollection ResolvedItems { get { return ((ListTool)Root).items; } }

        public ListToolItem SelectedItem
        {
            get { return ((ListTool)Root).selectedItem; }
            set { ((ListTool)Root).selectedItem = value; NotifyChanged(); }
        }
    }

    /// <summary>A combo box tool; choosing or typing a value raises ToolValueChanged.</summary>
    public class ComboBoxTool : ToolBase
    {
        private object value;
        private string text;
        private ValueList valueList;

        public ComboBoxTool(string key) : base(key) { }

        private ComboBoxTool R { get { return (ComboBoxTool)Root; } }

        public ValueList ValueList
        {
            get { return R.valueList ?? (R.valueList = new ValueList()); }
            set { R.valueList = value; NotifyChanged(); }
        }

        public object Value
        {
            get { return R.value; }
            set
            {
                ValueListItem item = ValueList.FindByDataValue(value);
                R.SetValue(value, item != null ? item.DisplayText : (value == null ? string.Empty : value.ToString()));
            }
        }

        public string Text
        {
            get { return R.text ?? string.Empty; }
            set
            {
                int index = ValueList.FindString(value ?? string.Empty);
                ValueListItem item = index >= 0 && ValueList.ValueListItems[index].DisplayText == value ? ValueList.ValueListItems[index] : null;
                R.SetValue(item != null ? item.DataValue : value, value);
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < ValueList.ValueListItems.Count; i++)
                {
                    if (Equals(ValueList.ValueListItems[i].DataValue, R.value))
                        return i;
                }
                return -1;
            }
            set
            {
                if (value < 0)
                {
                    R.SetValue(null, string.Empty);
                    return;
                }
                ValueListItem item = ValueList.ValueListItems[value];
                R.SetValue(item.DataValue, item.DisplayText);
            }
        }

        private void SetValue(object newValue, string newText)
        {
            if (Equals(value, newValue) && text == newText)
                return;
            value = newValue;
            text = newText;
            NotifyChanged();
            if (Manager != null)
                Manager.RaiseToolValueChanged(this);
        }
    }

    /// <summary>A font-name list; choosing or typing a name raises ToolValueChanged.</summary>
    public class FontListTool : ToolBase
    {
        private string text = string.Empty;

        public FontListTool(string key) : base(key) { }

        private FontListTool R { get { return (FontListTool)Root; } }

        public DropDownStyle DropDownStyle { get; set; }

        internal static string[] FontNames
        {
            get { return FontFamily.Families.Select(f => f.Name).ToArray(); }
        }

        public string Text
        {
            get { return R.text; }
            set
            {
                FontListTool r = R;
                if (r.text == (value ?? string.Empty))
                    return;
                r.text = value ?? string.Empty;
                r.NotifyChanged();
                if (r.Manager != null)
                    r.Manager.RaiseToolValueChanged(r);
            }
        }

        public int SelectedIndex
        {
            get { return Array.IndexOf(FontNames, R.text); }
            set
            {
                string[] names = FontNames;
                if (value < -1 || value >= names.Length)
                    throw new ArgumentOutOfRangeException("value");
                Text = value < 0 ? string.Empty : names[value];
            }
        }
    }

    /// <summary>A colour picker; the button part raises ToolClick, choosing a colour raises ToolValueChanged.</summary>
    public class PopupColorPickerTool : ToolBase
    {
        private bool isChecked;
        private Color selectedColor = Color.Black;

        public PopupColorPickerTool(string key) : base(key) { }

        private PopupColorPickerTool R { get { return (PopupColorPickerTool)Root; } }

        public bool Checked { get { return R.isChecked; } set { R.isChecked = value; R.NotifyChanged(); } }

        public Color SelectedColor
        {
            get { return R.selectedColor; }
            set
            {
                PopupColorPickerTool r = R;
                if (r.selectedColor == value)
                    return;
                r.selectedColor = value;
                r.NotifyChanged();
                if (r.Manager != null)
                    r.Manager.RaiseToolValueChanged(r);
            }
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        public Color ReplaceableColor { get; set; }
    }

    public class GalleryToolItemSettings
    {
        internal GalleryToolItemSettings()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
    }

    public class GalleryToolItem : KeyedSubObjectBase
    {
        public GalleryToolItem(string key)
        {
            Key = key;
            Settings = new GalleryToolItemSettings();
        }

        public string Title { get; set; }

        public string ToolTipText { get; set; }

        public GalleryToolItemSettings Settings { get; private set; }

        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Title)) return Title;
                if (!string.IsNullOrEmpty(ToolTipText)) return ToolTipText;
                return Key;
            }
        }
    }

    public class GalleryToolItemCollection : KeyedSubObjectsCollectionBase<GalleryToolItem>
    {
        public void AddRange(GalleryToolItem[] items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            foreach (GalleryToolItem item in items)
                InternalAdd(item);
        }
    }

    /// <summary>A drop-down gallery; pointing at an item raises GalleryToolActiveItemChange, clicking one GalleryToolItemClick.</summary>
    public class PopupGalleryTool : ToolBase
    {
        private readonly GalleryToolItemCollection items = new GalleryToolItemCollection();
        private GalleryToolItem selectedItem;

        public PopupGalleryTool(string key) : base(key) { }

        private PopupGalleryTool R { get { return (PopupGalleryTool)Root; } }

        /// <summary>The items this tool object holds (the designer fills the root tool's).</summary>
        public GalleryToolItemCollection ItemsInternal { get { return items; } }

        /// <summary>The gallery's items (those of the root tool).</summary>
        public GalleryToolItemCollection Items { get { return R.items; } }

        public GalleryToolItem SelectedItem
        {
            get { return R.selectedItem; }
            set { R.selectedItem = value; R.NotifyChanged(); }
        }

        /// <summary>Key of the selected item; an unknown key throws.</summary>
        public string SelectedItemKey
        {
            get { return SelectedItem == null ? null : SelectedItem.Key; }
            set { SelectedItem = string.IsNullOrEmpty(value) ? null : Items[value]; }
        }

        public ItemStyle ItemStyle { get; set; }

        public int PreferredDropDownColumns { get; set; }
    }

    /// <summary>A set of state buttons that act as one choice.</summary>
    public class OptionSet : KeyedSubObjectBase
    {
        public OptionSet(string key)
        {
            Key = key;
            AllowAllUp = true;
        }

        public bool AllowAllUp { get; set; }
    }

    public class OptionSetsCollection : KeyedSubObjectsCollectionBase<OptionSet>
    {
        public void Add(OptionSet optionSet)
        {
            InternalAdd(optionSet);
        }
    }

    /// <summary>A collection of tools, found by key.</summary>
    public class ToolsCollection : KeyedSubObjectsCollectionBase<ToolBase>
    {
        public void AddRange(ToolBase[] tools)
        {
            if (tools == null)
                throw new ArgumentNullException("tools");
            foreach (ToolBase tool in tools)
                InternalAdd(tool);
        }
    }

    public class ContextualTabGroup : KeyedSubObjectBase
    {
        private bool visible = true;

        public ContextualTabGroup(string key)
        {
            Key = key;
        }

        public string Caption { get; set; }

        public Appearance CaptionAppearance { get; set; }

        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }
    }

    public class ContextualTabGroupsCollection : KeyedSubObjectsCollectionBase<ContextualTabGroup>
    {
        public void AddRange(ContextualTabGroup[] groups)
        {
            if (groups == null)
                throw new ArgumentNullException("groups");
            foreach (ContextualTabGroup g in groups)
                InternalAdd(g);
        }
    }

    /// <summary>A group of tools on a ribbon tab.</summary>
    public class RibbonGroup : KeyedSubObjectBase
    {
        private bool visible = true;
        private string caption;

        public RibbonGroup(string key)
        {
            Key = key;
            Tools = new ToolsCollection();
            Tools.CollectionChanged += (s, e) => NotifyChanged();
        }

        public string Caption { get { return caption; } set { caption = value; NotifyChanged(); } }

        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }

        public ToolsCollection Tools { get; private set; }

        public RibbonGroupToolLayoutDirection LayoutDirection { get; set; }

        public RibbonToolSize PreferredToolSize { get; set; }
    }

    public class RibbonGroupsCollection : KeyedSubObjectsCollectionBase<RibbonGroup>
    {
        public void AddRange(RibbonGroup[] groups)
        {
            if (groups == null)
                throw new ArgumentNullException("groups");
            foreach (RibbonGroup g in groups)
                InternalAdd(g);
        }
    }

    /// <summary>A ribbon tab; a tab of a contextual tab group shows only while that group and the tab are visible.</summary>
    public class RibbonTab : KeyedSubObjectBase
    {
        private bool visible = true;
        private string caption;

        public RibbonTab(string key)
        {
            Key = key;
            Groups = new RibbonGroupsCollection();
            Groups.CollectionChanged += (s, e) => NotifyChanged();
        }

        public string Caption { get { return caption; } set { caption = value; NotifyChanged(); } }

        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }

        public RibbonGroupsCollection Groups { get; private set; }

        public string KeyTip { get; set; }

        public string ContextualTabGroupKey { get; set; }
    }

    public class RibbonTabsCollection : KeyedSubObjectsCollectionBase<RibbonTab>
    {
        public void AddRange(RibbonTab[] tabs)
        {
            if (tabs == null)
                throw new ArgumentNullException("tabs");
            foreach (RibbonTab t in tabs)
                InternalAdd(t);
        }
    }

    /// <summary>A place that holds tools (a menu area, a toolbar).</summary>
    public class ToolArea
    {
        internal ToolArea()
        {
            NonInheritedTools = new ToolsCollection();
        }

        public ToolsCollection NonInheritedTools { get; private set; }
    }

    public class ApplicationMenuAreaSettings
    {
        public LabelMenuDisplayStyle LabelDisplayStyle { get; set; }

        public DefaultableBoolean ShowIconArea { get; set; }
    }

    public class ApplicationMenuArea : ToolArea
    {
        internal ApplicationMenuArea()
        {
            Settings = new ApplicationMenuAreaSettings();
        }

        public ApplicationMenuAreaSettings Settings { get; private set; }
    }

    /// <summary>The application menu (2007 style): a left and a right tool area.</summary>
    public class ApplicationMenu
    {
        internal ApplicationMenu()
        {
            ToolAreaLeft = new ApplicationMenuArea();
            ToolAreaRight = new ApplicationMenuArea();
        }

        public string KeyTip { get; set; }

        public ApplicationMenuArea ToolAreaLeft { get; private set; }

        public ApplicationMenuArea ToolAreaRight { get; private set; }
    }

    /// <summary>The application menu (2010 style): a navigation menu.</summary>
    public class ApplicationMenu2010
    {
        internal ApplicationMenu2010()
        {
            NavigationMenu = new ToolArea();
        }

        public ToolArea NavigationMenu { get; private set; }
    }

    /// <summary>The ribbon of a toolbars manager.</summary>
    public class Ribbon
    {
        private readonly UltraToolbarsManager manager;
        private bool visible;

        internal Ribbon(UltraToolbarsManager manager)
        {
            this.manager = manager;
            Tabs = new RibbonTabsCollection();
            ContextualTabGroups = new ContextualTabGroupsCollection();
            ApplicationMenu = new ApplicationMenu();
            ApplicationMenu2010 = new ApplicationMenu2010();
            QuickAccessToolbar = new ToolArea();
            TabItemToolbar = new ToolArea();
            EventHandler changed = (s, e) => manager.OnRibbonChanged();
            Tabs.CollectionChanged += changed;
            ContextualTabGroups.CollectionChanged += changed;
            foreach (ToolsCollection tools in new[] { ApplicationMenu.ToolAreaLeft.NonInheritedTools, ApplicationMenu.ToolAreaRight.NonInheritedTools, ApplicationMenu2010.NavigationMenu.NonInheritedTools, QuickAccessToolbar.NonInheritedTools, TabItemToolbar.NonInheritedTools })
                tools.CollectionChanged += changed;
        }

        /// <summary>The ribbon's tabs, found by key.</summary>
        public RibbonTabsCollection Tabs { get; private set; }

        /// <summary>The tabs this form defines (the same collection as Tabs here).</summary>
        public RibbonTabsCollection NonInheritedRibbonTabs { get { return Tabs; } }

        public ContextualTabGroupsCollection ContextualTabGroups { get; private set; }

        public ContextualTabGroupsCollection NonInheritedContextualTabGroups { get { return ContextualTabGroups; } }

        public ApplicationMenu ApplicationMenu { get; private set; }

        public ApplicationMenu2010 ApplicationMenu2010 { get; private set; }

        public Image ApplicationMenuButtonImage { get; set; }

        public FileMenuStyle FileMenuStyle { get; set; }

        public ToolArea QuickAccessToolbar { get; private set; }

        public ToolArea TabItemToolbar { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; manager.OnRibbonChanged(); }
        }

        /// <summary>Every tool placed anywhere on the ribbon (instances, not the manager's root tools).</summary>
        internal IEnumerable<ToolBase> AllPlacedTools()
        {
            foreach (RibbonTab tab in Tabs)
                foreach (RibbonGroup group in tab.Groups)
                    foreach (ToolBase tool in group.Tools)
                        yield return tool;
            foreach (ToolsCollection tools in new[] { ApplicationMenu.ToolAreaLeft.NonInheritedTools, ApplicationMenu.ToolAreaRight.NonInheritedTools, ApplicationMenu2010.NavigationMenu.NonInheritedTools, QuickAccessToolbar.NonInheritedTools, TabItemToolbar.NonInheritedTools })
                foreach (ToolBase tool in tools)
                    yield return tool;
        }

        internal bool IsTabShown(RibbonTab tab)
        {
            if (!tab.Visible)
                return false;
            if (string.IsNullOrEmpty(tab.ContextualTabGroupKey))
                return true;
            ContextualTabGroup group = ContextualTabGroups.Find(tab.ContextualTabGroupKey);
            return group == null || group.Visible;
        }
    }

    /// <summary>The small toolbar shown over selected text.</summary>
    public class MiniToolbar : ToolArea
    {
        internal MiniToolbar()
        {
        }

        public MiniToolbarAutoShow AutoShow { get; set; }
    }

    /// <summary>Switches the manager's events on and off.</summary>
    public class ToolbarsEventManager
    {
        private readonly HashSet<ToolbarEventIds> disabled = new HashSet<ToolbarEventIds>();

        internal ToolbarsEventManager()
        {
        }

        public void SetEnabled(ToolbarEventIds eventId, bool enabled)
        {
            if (enabled)
                disabled.Remove(eventId);
            else
                disabled.Add(eventId);
        }

        public bool IsEnabled(ToolbarEventIds eventId)
        {
            return !disabled.Contains(eventId);
        }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        internal ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void GalleryToolItemEventHandler(object sender, GalleryToolItemEventArgs e);

    public class GalleryToolItemEventArgs : EventArgs
    {
        internal GalleryToolItemEventArgs(PopupGalleryTool galleryTool, GalleryToolItem item)
        {
            GalleryTool = galleryTool;
            Item = item;
        }

        public PopupGalleryTool GalleryTool { get; private set; }

        public GalleryToolItem Item { get; private set; }
    }
}
