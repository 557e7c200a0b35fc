// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinGrid, layout
// objects): outside code that cannot be had here. Written from the program's calls only: bands,
// columns by key, groups, column filters, rows, the layout/override settings and key mappings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }

    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }

    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }

    public enum ScrollStyle { Default, Deferred, Immediate }

    public enum ViewStyleBand { Default, Vertical, Horizontal, OutlookGroupBy }

    public enum ViewStyle { Default, SingleBand, MultiBand }

    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum RowSelectorHeaderStyle { Default, None, SeparateElement, ExtendFirstColumn, ColumnChooserButton }

    public enum FilterOperatorDefaultValue { Default, Equals, StartsWith, Contains }

    public enum FilterUIType { Default, HeaderIcons, FilterRow }

    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }

    public enum AllowColSizing { Default, None, Free, Synchronized }

    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    [Flags]
    public enum PropertyCategories { None = 0, Bands = 1, Groups = 2, SortedColumns = 4, ColumnFilters = 8, General = 16, All = 31 }

    /// <summary>
    /// This stub defines only four operators. The Infragistics enum also has ordered comparisons
    /// (LessThan, GreaterThan and their OrEqualTo forms), pattern operators such as Like and Match,
    /// EndsWith, and the negated forms.
    /// </summary>
    public enum FilterComparisionOperator { Equals, NotEquals, StartsWith, Contains }

    /// <summary>
    /// This stub has six actions, while the Infragistics enum has many more, covering cell
    /// navigation, paging, toggling and similar actions.
    /// </summary>
    public enum UltraGridAction { EnterEditMode, ExitEditMode, NextRow, PrevRow, FirstRowInGrid, LastRowInGrid }

    /// <summary>
    /// This stub has only six state flags, while the Infragistics enum defines many more grid
    /// states.
    /// </summary>
    [Flags]
    public enum UltraGridState { None = 0, Row = 1, Cell = 2, InCellEditMode = 4, AddNew = 8, FirstRow = 16, LastRow = 32 }

    public enum AfterSelectChangeType { Rows }

    /// <summary>Caption, position and look of a column or group header.</summary>
    public abstract class HeaderBase
    {
        private string caption;
        private int visiblePosition = -1;
        private readonly SubObjectBase owner;

        internal HeaderBase(SubObjectBase owner)
        {
            this.owner = owner;
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => owner.NotifyChanged();
        }

        /// <summary>The text shown; the owner's key until a caption is given.</summary>
        public string Caption
        {
            get { return caption ?? ((KeyedSubObjectBase)owner).Key; }
            set { caption = value; owner.NotifyChanged(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; owner.NotifyChanged(); }
        }

        public Appearance Appearance { get; private set; }

        internal bool HasCaption { get { return caption != null; } }
    }

    public class ColumnHeader : HeaderBase
    {
        internal ColumnHeader(UltraGridColumn column) : base(column) { }
    }

    public class GroupHeader : HeaderBase
    {
        internal GroupHeader(UltraGridGroup group) : base(group) { }
    }

    /// <summary>A column of a band, bound by its key to the property of the list items with that name.</summary>
    public class UltraGridColumn : KeyedSubObjectBase
    {
        private bool hidden;
        private int width, minWidth, maxWidth;
        private string format;
        private object valueList;
        private Activation cellActivation;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            CellAppearance = new Appearance();
            CellAppearance.Changed += (s, e) => NotifyChanged();
            DataType = typeof(string);
            GroupId = -1;
        }

        /// <summary>Designer form: key, parent-collection index, (unused) value, group id, position in group, (unused) level.</summary>
        public UltraGridColumn(string key, int index, object unused, int groupId, int origin, int level)
            : this(key)
        {
            GroupId = groupId;
            GroupPosition = origin;
        }

        public ColumnHeader Header { get; private set; }

        public bool Hidden { get { return hidden; } set { hidden = value; NotifyChanged(); } }

        /// <summary>Width in pixels; 0 until set or laid out.</summary>
        public int Width
        {
            get
            {
                if (ViewColumn != null && ViewColumn.DataGridView != null)
                    return ViewColumn.Width;
                return width;
            }
            set { width = value; WidthPending = true; NotifyChanged(); }
        }

        public int MinWidth { get { return minWidth; } set { minWidth = value; NotifyChanged(); } }

        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; NotifyChanged(); } }

        /// <summary>.NET format string used to show the cells' values.</summary>
        public string Format { get { return format; } set { format = value; NotifyChanged(); } }

        /// <summary>Type of the values; that of the bound property once the grid is bound.</summary>
        public Type DataType { get; set; }

        /// <summary>A ValueList whose display texts are shown in place of the cell values, or null.</summary>
        public object ValueList { get { return valueList; } set { valueList = value; NotifyChanged(); } }

        public Appearance CellAppearance { get; private set; }

        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; NotifyChanged(); } }

        public UltraGridBand Band { get; internal set; }

        /// <summary>The group the column belongs to (by the group id it was created with), or null.</summary>
        public UltraGridGroup Group
        {
            get
            {
                if (Band == null || GroupId < 0)
                    return null;
                return Band.Groups.List.FirstOrDefault(g => g.Id == GroupId);
            }
        }

        internal int GroupId { get; private set; }
        internal int GroupPosition { get; private set; }
        internal bool WidthPending { get; set; }
        internal int RequestedWidth { get { return width; } }
        internal PropertyDescriptor Property { get; set; }
        internal DataGridViewColumn ViewColumn { get; set; }

        internal bool EffectiveHidden
        {
            get
            {
                UltraGridGroup g = Group;
                return hidden || (g != null && g.Hidden);
            }
        }

        /// <summary>The value of this column for a list object.</summary>
        internal object GetValue(object listObject)
        {
            if (Property == null || listObject == null)
                return null;
            try
            {
                return Property.GetValue(listObject);
            }
            catch (Exception ex)
            {
                return "#" + ex.GetType().Name;
            }
        }

        /// <summary>The value as the grid shows it (value list text, then format).</summary>
        internal string GetText(object listObject)
        {
            object value = GetValue(listObject);
            ValueList list = valueList as ValueList;
            if (list != null)
            {
                ValueListItem item = list.FindByDataValue(value);
                if (item != null)
                    return item.DisplayText;
            }
            if (value == null || value == DBNull.Value)
                return string.Empty;
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format))
            {
                try { return formattable.ToString(format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Row-layout settings of a group.</summary>
    public class RowLayoutGroupInfo
    {
        public int LabelSpan { get; set; }
    }

    /// <summary>The columns of a group.</summary>
    public class GroupColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly UltraGridGroup group;

        internal GroupColumnsCollection(UltraGridGroup group)
        {
            this.group = group;
        }

        private List<UltraGridColumn> Items
        {
            get
            {
                if (group.Band == null)
                    return new List<UltraGridColumn>();
                return group.Band.Columns.List.Where(c => c.GroupId == group.Id).OrderBy(c => c.GroupPosition).ToList();
            }
        }

        public int Count { get { return Items.Count; } }

        public UltraGridColumn this[int index] { get { return Items[index]; } }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A group of columns; hiding it hides its columns.</summary>
    public class UltraGridGroup : KeyedSubObjectBase
    {
        private bool hidden;

        public UltraGridGroup(string key, int id)
        {
            Key = key;
            Id = id;
            Header = new GroupHeader(this);
            RowLayoutGroupInfo = new RowLayoutGroupInfo();
            Columns = new GroupColumnsCollection(this);
        }

        internal int Id { get; private set; }

        public bool Hidden { get { return hidden; } set { hidden = value; NotifyChanged(); } }

        public GroupHeader Header { get; private set; }

        public RowLayoutGroupInfo RowLayoutGroupInfo { get; private set; }

        public GroupColumnsCollection Columns { get; private set; }

        public UltraGridBand Band { get; internal set; }
    }

    public class ColumnsCollection : KeyedSubObjectsCollectionBase<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        /// <summary>Adds the designer's columns (UltraGridColumn objects).</summary>
        public void AddRange(object[] columns)
        {
            if (columns == null)
                throw new ArgumentNullException("columns");
            foreach (object o in columns)
            {
                UltraGridColumn column = o as UltraGridColumn;
                if (column == null)
                    throw new ArgumentException("Only UltraGridColumn objects can be added.", "columns");
                InternalAdd(column);
            }
        }

        internal override void InternalAdd(UltraGridColumn item)
        {
            item.Band = band;
            base.InternalAdd(item);
        }
    }

    public class GroupsCollection : KeyedSubObjectsCollectionBase<UltraGridGroup>
    {
        private readonly UltraGridBand band;

        internal GroupsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void AddRange(UltraGridGroup[] groups)
        {
            if (groups == null)
                throw new ArgumentNullException("groups");
            foreach (UltraGridGroup g in groups)
            {
                g.Band = band;
                InternalAdd(g);
            }
        }
    }

    /// <summary>One condition of a column filter.</summary>
    public class FilterCondition
    {
        internal FilterCondition(UltraGridColumn column, FilterComparisionOperator op, object compareValue)
        {
            Column = column;
            ComparisionOperator = op;
            CompareValue = compareValue;
        }

        public UltraGridColumn Column { get; private set; }
        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }
        public object Tag { get; set; }

        /// <summary>Whether a list object passes the condition (text comparisons ignore case).</summary>
        internal bool Matches(object listObject)
        {
            object value = Column.GetValue(listObject);
            string text = Column.GetText(listObject);
            string compare = CompareValue == null || CompareValue == DBNull.Value ? string.Empty : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.StartsWith:
                    return text.StartsWith(compare, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Contains:
                    return text.IndexOf(compare, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.NotEquals:
                    return !AreEqual(value, text, compare);
                default:
                    return AreEqual(value, text, compare);
            }
        }

        private bool AreEqual(object value, string text, string compare)
        {
            if (value != null && CompareValue != null && !(CompareValue is string) && value.GetType() == CompareValue.GetType())
                return Equals(value, CompareValue);
            if (string.Equals(text, compare, StringComparison.CurrentCultureIgnoreCase))
                return true;
            return value != null && string.Equals(Convert.ToString(value, CultureInfo.CurrentCulture), compare, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>The conditions of a column filter; a row must meet all of them.</summary>
    public class FilterConditionsCollection : IEnumerable<FilterCondition>, IEnumerable
    {
        private readonly List<FilterCondition> items = new List<FilterCondition>();
        private readonly ColumnFilter filter;

        internal FilterConditionsCollection(ColumnFilter filter)
        {
            this.filter = filter;
        }

        public int Count { get { return items.Count; } }

        public FilterCondition this[int index] { get { return items[index]; } }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            FilterCondition condition = new FilterCondition(filter.Column, comparisionOperator, compareValue);
            items.Add(condition);
            filter.OnChanged();
            return condition;
        }

        public void Remove(FilterCondition condition)
        {
            if (items.Remove(condition))
                filter.OnChanged();
        }

        public void Clear()
        {
            if (items.Count == 0)
                return;
            items.Clear();
            filter.OnChanged();
        }

        /// <summary>
        /// In this stub a row must pass every condition, so conditions are always joined by AND. In
        /// Infragistics, ColumnFilter has a LogicalOperator that can join them by OR instead, and
        /// this stub has no such setting.
        /// </summary>
        internal bool Matches(object listObject)
        {
            foreach (FilterCondition c in items)
            {
                if (!c.Matches(listObject))
                    return false;
            }
            return true;
        }

        public IEnumerator<FilterCondition> GetEnumerator()
        {
            return new List<FilterCondition>(items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The filter of one column.</summary>
    public class ColumnFilter
    {
        private readonly ColumnFiltersCollection owner;

        internal ColumnFilter(ColumnFiltersCollection owner, UltraGridColumn column)
        {
            this.owner = owner;
            Column = column;
            FilterConditions = new FilterConditionsCollection(this);
        }

        public UltraGridColumn Column { get; internal set; }

        public FilterConditionsCollection FilterConditions { get; private set; }

        internal void OnChanged()
        {
            owner.OnChanged();
        }
    }

    /// <summary>The column filters of a band, one per column, found by column key.</summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>, IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);

        internal ColumnFiltersCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return band.Columns.Count; } }

        /// <summary>The filter of the column with this key; an unknown key throws.</summary>
        public ColumnFilter this[string columnKey]
        {
            get { return Get(band.Columns[columnKey]); }
        }

        public ColumnFilter this[int index]
        {
            get { return Get(band.Columns[index]); }
        }

        private ColumnFilter Get(UltraGridColumn column)
        {
            ColumnFilter filter;
            if (!filters.TryGetValue(column.Key, out filter))
            {
                filter = new ColumnFilter(this, column);
                filters[column.Key] = filter;
            }
            filter.Column = column;
            return filter;
        }

        /// <summary>After a rebind: keep the filters of columns that still exist.</summary>
        internal void Rebind()
        {
            foreach (string key in filters.Keys.ToList())
            {
                UltraGridColumn column = band.Columns.Find(key);
                if (column == null)
                    filters.Remove(key);
                else
                    filters[key].Column = column;
            }
        }

        internal bool Matches(object listObject)
        {
            foreach (ColumnFilter f in filters.Values)
            {
                if (!f.FilterConditions.Matches(listObject))
                    return false;
            }
            return true;
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<ColumnFilter> GetEnumerator()
        {
            return band.Columns.List.Select(Get).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A band: the columns (and groups, filters) of one level of the bound data.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        private int indentation;
        private bool colHeadersVisible = true;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection(this);
            Groups = new GroupsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            Columns.CollectionChanged += (s, e) => NotifyChanged();
            Groups.CollectionChanged += (s, e) => NotifyChanged();
        }

        internal int ParentIndex { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        public GroupsCollection Groups { get; private set; }

        public ColumnFiltersCollection ColumnFilters { get; private set; }

        public int Indentation { get { return indentation; } set { indentation = value; } }

        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; NotifyChanged(); } }
    }

    public class BandsCollection : KeyedSubObjectsCollectionBase<UltraGridBand>
    {
    }

    /// <summary>Receives the bands the designer defines; they give the layout once data is bound.</summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;

        internal BandsSerializer(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public void Add(UltraGridBand band)
        {
            layout.AddDesignerBand(band);
        }
    }

    /// <summary>The group-by box above the rows (shown by the real grid for OutlookGroupBy; here its settings are kept).</summary>
    public class GroupByBox
    {
        internal GroupByBox()
        {
            Appearance = new Appearance();
            BandLabelAppearance = new Appearance();
            PromptAppearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>Settings that apply to all bands.</summary>
    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private CellClickAction cellClickAction;
        private HeaderClickAction headerClickAction;
        private DefaultableBoolean rowSelectors, allowDelete;
        private AllowColSizing allowColSizing;
        private Appearance headerAppearance = new Appearance();

        internal UltraGridOverride(UltraGridLayout layout)
        {
            this.layout = layout;
            ActiveCellAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            CellAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            RowAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
            headerAppearance.Changed += (s, e) => layout.OnChanged();
        }

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }

        public Appearance HeaderAppearance
        {
            get { return headerAppearance; }
            set
            {
                headerAppearance = value ?? new Appearance();
                headerAppearance.Changed += (s, e) => layout.OnChanged();
                layout.OnChanged();
            }
        }

        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public HeaderStyle RowSelectorStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }

        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; layout.OnChanged(); } }

        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; layout.OnChanged(); } }

        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; layout.OnChanged(); } }

        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; layout.OnChanged(); } }

        public AllowColSizing AllowColSizing { get { return allowColSizing; } set { allowColSizing = value; layout.OnChanged(); } }
    }

    /// <summary>The layout of a grid: bands, override settings and the look of the whole grid.</summary>
    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private readonly List<UltraGridBand> designerBands = new List<UltraGridBand>();
        private Appearance appearance = new Appearance();
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new BandsCollection();
            Override = new UltraGridOverride(this);
            GroupByBox = new GroupByBox();
            BandsSerializer = new BandsSerializer(this);
            AttachBand(new UltraGridBand(string.Empty, -1));
        }

        public BandsCollection Bands { get; private set; }

        public BandsSerializer BandsSerializer { get; private set; }

        public UltraGridOverride Override { get; private set; }

        public GroupByBox GroupByBox { get; private set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); OnChanged(); }
        }

        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxBandDepth { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public Color DefaultSelectedBackColor { get; set; }
        public Color DefaultSelectedForeColor { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }

        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; OnChanged(); } }

        /// <summary>Sizes the columns to their contents (and headers when includeHeader).</summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            // This stub ignores autoSizeType, so VisibleRows and AllRowsInBand size the columns in
            // the same way. In Infragistics, the type decides which rows are measured.
            if (grid != null)
                grid.AutoResizeColumns(sizeHiddenColumns, includeHeader);
        }

        /// <summary>Writes the columns' layout (position, width, hidden, caption) of every band to an XML file.</summary>
        public void SaveAsXml(string fileName, PropertyCategories propertyCategories)
        {
            // This stub ignores propertyCategories and writes only five attributes per column, in
            // an XML shape of its own. The Infragistics method serializes the properties of the
            // chosen categories, including sorted columns, groups and column filters.
            XElement root = new XElement("GridLayout");
            foreach (UltraGridBand band in Bands)
            {
                XElement b = new XElement("Band", new XAttribute("Key", band.Key));
                foreach (UltraGridColumn c in band.Columns)
                {
                    int position = c.ViewColumn != null && c.ViewColumn.DataGridView != null ? c.ViewColumn.DisplayIndex : c.Header.VisiblePosition;
                    b.Add(new XElement("Column",
                        new XAttribute("Key", c.Key),
                        new XAttribute("Hidden", c.Hidden),
                        new XAttribute("Width", c.Width),
                        new XAttribute("VisiblePosition", position),
                        new XAttribute("Caption", c.Header.Caption)));
                }
                root.Add(b);
            }
            new XDocument(root).Save(fileName);
        }

        /// <summary>Reads a layout written by SaveAsXml and applies it to the columns with the same keys.</summary>
        public void LoadFromXml(string fileName, PropertyCategories propertyCategories)
        {
            // This stub also ignores propertyCategories here: each matched Column element sets the
            // column's hidden state, width, position and caption. Bands are matched by their order
            // in the file and columns by key, whereas Infragistics restores only the chosen
            // categories from its own format.
            XDocument doc = XDocument.Load(fileName);
            int bandIndex = 0;
            foreach (XElement b in doc.Root.Elements("Band"))
            {
                if (bandIndex >= Bands.Count)
                    break;
                UltraGridBand band = Bands[bandIndex++];
                foreach (XElement c in b.Elements("Column"))
                {
                    UltraGridColumn column = band.Columns.Find((string)c.Attribute("Key"));
                    if (column == null)
                        continue;
                    column.Hidden = (bool)c.Attribute("Hidden");
                    column.Width = (int)c.Attribute("Width");
                    column.Header.VisiblePosition = (int)c.Attribute("VisiblePosition");
                    column.Header.Caption = (string)c.Attribute("Caption");
                }
            }
            if (grid != null)
                grid.ApplyLayout(true);
        }

        internal void AddDesignerBand(UltraGridBand band)
        {
            designerBands.Add(band);
            if (designerBands.Count == 1)
            {
                // The first designer band gives band 0's layout straight away.
                Bands.InternalClear();
                AttachBand(band);
            }
            else
            {
                AttachBand(band);
            }
            OnChanged();
            if (grid != null)
                grid.OnDesignerBandAdded();
        }

        private void AttachBand(UltraGridBand band)
        {
            Bands.InternalAdd(band);
            band.Changed += (s, e) => OnChanged();
            band.ColumnFilters.Changed += (s, e) => { if (grid != null) grid.OnFiltersChanged(); };
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A row: one object of the bound list.</summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;

        internal UltraGridRow(UltraGrid grid, object listObject)
        {
            this.grid = grid;
            ListObject = listObject;
        }

        /// <summary>The list object the row shows.</summary>
        public object ListObject { get; private set; }

        /// <summary>Position of the row in the grid's Rows.</summary>
        internal int Index { get { return grid.Rows.IndexOf(this); } }

        internal UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }

        /// <summary>True when a column filter hides the row.</summary>
        internal bool IsFilteredOut { get { return !grid.PassesFilters(this); } }

        public bool Selected
        {
            get { return grid.IsRowSelected(this); }
            set { grid.SetRowSelected(this, value); }
        }
    }

    /// <summary>The rows of band 0, in list order, filtered-out rows included.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGrid grid;
        internal readonly List<UltraGridRow> Items = new List<UltraGridRow>();

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count { get { return Items.Count; } }

        public UltraGridRow this[int index]
        {
            get
            {
                if (index < 0 || index >= Items.Count)
                    throw new ArgumentOutOfRangeException("index", index, "No row at index " + index + " (count " + Items.Count + ").");
                return Items[index];
            }
        }

        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }

        internal int IndexOf(UltraGridRow row)
        {
            return Items.IndexOf(row);
        }

        /// <summary>The rows that pass the column filters, in the order shown.</summary>
        public UltraGridRow[] GetFilteredInNonGroupByRows()
        {
            return grid.DisplayedRows.ToArray();
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return new List<UltraGridRow>(Items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The selected rows, in the order shown.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGrid grid;

        internal SelectedRowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        private List<UltraGridRow> Items { get { return grid.GetSelectedRows(); } }

        public int Count { get { return Items.Count; } }

        public UltraGridRow this[int index]
        {
            get
            {
                List<UltraGridRow> items = Items;
                if (index < 0 || index >= items.Count)
                    throw new ArgumentOutOfRangeException("index", index, "No selected row at index " + index + " (count " + items.Count + ").");
                return items[index];
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>What is selected in a grid.</summary>
    public class Selected
    {
        internal Selected(UltraGrid grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; private set; }
    }

    /// <summary>A key mapping of the grid: the key, the action and the grid states it needs or excludes.</summary>
    public class GridKeyActionMapping : KeyActionMappingBase
    {
        public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, UltraGridState stateDisallowed, UltraGridState stateRequired, SpecialKeys specialKeysDisallowed, SpecialKeys specialKeysRequired)
            : base(keyCode, specialKeysDisallowed, specialKeysRequired)
        {
            ActionCode = actionCode;
            StateDisallowed = stateDisallowed;
            StateRequired = stateRequired;
        }

        public UltraGridAction ActionCode { get; private set; }
        public UltraGridState StateDisallowed { get; private set; }
        public UltraGridState StateRequired { get; private set; }

        internal bool Matches(Keys keyCode, Keys modifiers, UltraGridState state)
        {
            return Matches(keyCode, modifiers) && (state & StateRequired) == StateRequired && (state & StateDisallowed) == 0;
        }
    }

    /// <summary>The grid's key mappings; a pressed key runs the first mapping that matches.</summary>
    public class GridKeyActionMappings : KeyActionMappingsBase
    {
        /// <summary>
        /// This stub starts with only these six default mappings. The Infragistics collection
        /// starts with a much larger default set that covers arrow keys, Tab, Page Up/Down, Space
        /// and other keys.
        /// </summary>
        internal GridKeyActionMappings()
        {
            Add(new GridKeyActionMapping(Keys.F2, UltraGridAction.EnterEditMode, UltraGridState.InCellEditMode, UltraGridState.Cell, SpecialKeys.All, SpecialKeys.None));
            Add(new GridKeyActionMapping(Keys.Escape, UltraGridAction.ExitEditMode, UltraGridState.None, UltraGridState.InCellEditMode, SpecialKeys.All, SpecialKeys.None));
            Add(new GridKeyActionMapping(Keys.Down, UltraGridAction.NextRow, UltraGridState.InCellEditMode | UltraGridState.LastRow, UltraGridState.Row, SpecialKeys.Alt, SpecialKeys.None));
            Add(new GridKeyActionMapping(Keys.Up, UltraGridAction.PrevRow, UltraGridState.InCellEditMode | UltraGridState.FirstRow, UltraGridState.Row, SpecialKeys.Alt, SpecialKeys.None));
            Add(new GridKeyActionMapping(Keys.Home, UltraGridAction.FirstRowInGrid, UltraGridState.InCellEditMode, UltraGridState.None, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl));
            Add(new GridKeyActionMapping(Keys.End, UltraGridAction.LastRowInGrid, UltraGridState.InCellEditMode, UltraGridState.None, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl));
        }

        public void Add(GridKeyActionMapping mapping)
        {
            if (mapping == null)
                throw new ArgumentNullException("mapping");
            Mappings.Add(mapping);
        }

        internal GridKeyActionMapping Find(Keys keyCode, Keys modifiers, UltraGridState state)
        {
            foreach (KeyActionMappingBase m in Mappings)
            {
                GridKeyActionMapping g = (GridKeyActionMapping)m;
                if (g.Matches(keyCode, modifiers, state))
                    return g;
            }
            return null;
        }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class AfterSelectChangeEventArgs : EventArgs
    {
        internal AfterSelectChangeEventArgs(AfterSelectChangeType type)
        {
            Type = type;
        }

        public AfterSelectChangeType Type { get; private set; }
    }
}
