// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinGrid, the
// controls): outside code that cannot be had here. Written from the program's calls only. UltraGrid
// shows a bound list in a WinForms DataGridView: one column per property of the list items (with
// the designer's settings for the columns of the same key), rows filtered by the column filters,
// sortable by header click, ActiveRow kept in step with the list's CurrencyManager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        internal static readonly ReferenceComparer Instance = new ReferenceComparer();

        bool IEqualityComparer<object>.Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        int IEqualityComparer<object>.GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }

    /// <summary>The data grid.</summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView view;
        private object dataSource;
        private string dataMember = string.Empty;
        private IList list;
        private IBindingList bindingList;
        private object resolvedSource;
        private string boundSignature;
        private CurrencyManager currencyManager;
        private Dictionary<object, UltraGridRow> rowByObject = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
        private List<UltraGridRow> displayedRows = new List<UltraGridRow>();
        private UltraGridColumn sortColumn;
        private bool sortDescending;
        private bool updating;
        private bool syncingPosition;
        private int initCount;
        private bool bindPending;

        public UltraGrid()
        {
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            KeyActionMappings = new GridKeyActionMappings();
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.FixedSingle,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            view.SelectionChanged += OnViewSelectionChanged;
            view.CellDoubleClick += OnViewCellDoubleClick;
            view.CurrentCellChanged += OnViewCurrentCellChanged;
            view.ColumnHeaderMouseClick += OnViewColumnHeaderMouseClick;
            view.CellValueChanged += OnViewCellValueChanged;
            view.CurrentCellDirtyStateChanged += (s, e) => { if (view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            view.UserDeletingRow += OnViewUserDeletingRow;
            view.ColumnWidthChanged += OnViewColumnWidthChanged;
            view.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            view.KeyDown += OnViewKeyDown;
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(view);
            DisplayLayout = new UltraGridLayout(this);
            DisplayLayout.Changed += (s, e) => ApplyLayout(false);
            Size = new Size(300, 200);
        }

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event AfterSelectChangeEventHandler AfterSelectChange;

        public UltraGridLayout DisplayLayout { get; private set; }

        public GridKeyActionMappings KeyActionMappings { get; private set; }

        /// <summary>All rows of band 0 (filtered-out ones included).</summary>
        public RowsCollection Rows { get; private set; }

        public Selected Selected { get; private set; }

        internal List<UltraGridRow> DisplayedRows { get { return displayedRows; } }

        /// <summary>The list shown: an IList, IListSource, BindingSource or any enumerable.</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RequestBind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                RequestBind();
            }
        }

        /// <summary>Re-reads the data source: columns and rows.</summary>
        public void DataBind()
        {
            Bind();
        }

        /// <summary>The row of the current cell; setting it moves the current cell to that row (null clears it).</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow current = view.CurrentRow;
                return current == null ? null : current.Tag as UltraGridRow;
            }
            set
            {
                if (value == null)
                {
                    view.CurrentCell = null;
                    return;
                }
                int index = displayedRows.IndexOf(value);
                if (index < 0)
                    return;
                int column = CurrentOrFirstVisibleColumn();
                if (column < 0)
                    return;
                view.CurrentCell = view.Rows[index].Cells[column];
            }
        }

        /// <summary>Re-reads the values of the rows (and the rows themselves when the list's count changed), then repaints.</summary>
        public override void Refresh()
        {
            RefreshValues();
            base.Refresh();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            AttachCurrencyManager();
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
            {
                if (bindPending)
                    Bind();
                else
                    ApplyLayout(true);
            }
        }

        private void RequestBind()
        {
            if (initCount > 0)
                bindPending = true;
            else
                Bind();
        }

        internal void OnDesignerBandAdded()
        {
            RequestBind();
        }

        // ---------------------------------------------------------------- binding

        private void DetachList()
        {
            if (bindingList != null)
                bindingList.ListChanged -= OnListChanged;
            bindingList = null;
            list = null;
            if (currencyManager != null)
                currencyManager.PositionChanged -= OnCurrencyPositionChanged;
            currencyManager = null;
        }

        private static bool IsChildList(PropertyDescriptor pd)
        {
            Type t = pd.PropertyType;
            if (t == typeof(string) || t == typeof(byte[]))
                return false;
            return typeof(IList).IsAssignableFrom(t) || typeof(IListSource).IsAssignableFrom(t)
                || (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t));
        }

        /// <summary>The list a data source stands for (an IListSource's list, or a member's list).</summary>
        private static object ResolveList(object source, string member)
        {
            IListSource listSource = source as IListSource;
            if (listSource != null)
                source = listSource.GetList();
            if (string.IsNullOrEmpty(member) || source == null)
                return source;
            PropertyDescriptor pd = ItemProperties(source).Find(member, true);
            if (pd == null)
                throw new ArgumentException("The data member '" + member + "' does not exist.", "member");
            IList list = source as IList;
            object item = list != null ? (list.Count > 0 ? list[0] : null) : source;
            object value = item == null ? null : pd.GetValue(item);
            return value is IListSource ? ((IListSource)value).GetList() : value;
        }

        /// <summary>The properties of a list's items (an ITypedList's, else those of the item type).</summary>
        private static PropertyDescriptorCollection ItemProperties(object list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
            {
                PropertyDescriptorCollection props = typed.GetItemProperties(null);
                if (props != null && props.Count > 0)
                    return props;
            }
            if (list == null)
                return PropertyDescriptorCollection.Empty;
            Type itemType = null;
            foreach (Type i in list.GetType().GetInterfaces())
            {
                if (i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IList<>) || i.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
                {
                    itemType = i.GetGenericArguments()[0];
                    if (i.GetGenericTypeDefinition() == typeof(IList<>))
                        break;
                }
            }
            if (itemType == null || itemType == typeof(object))
            {
                System.Reflection.PropertyInfo indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
                if (indexer != null && indexer.PropertyType != typeof(object))
                    itemType = indexer.PropertyType;
            }
            if (itemType == null || itemType == typeof(object))
            {
                IEnumerable e = list as IEnumerable;
                object first = e == null ? null : e.Cast<object>().FirstOrDefault();
                if (first != null)
                    return TypeDescriptor.GetProperties(first);
                if (!(list is IEnumerable))
                    return TypeDescriptor.GetProperties(list);
                return PropertyDescriptorCollection.Empty;
            }
            return TypeDescriptor.GetProperties(itemType);
        }

        private void Bind()
        {
            bindPending = false;
            DetachList();
            UltraGridBand band = DisplayLayout.Bands[0];
            if (dataSource != null)
            {
                object resolved = ResolveList(dataSource, dataMember);
                resolvedSource = resolved;
                list = resolved as IList;
                if (list == null && resolved is IEnumerable)
                    list = ((IEnumerable)resolved).Cast<object>().ToList();
                bindingList = list as IBindingList;
                if (bindingList != null)
                    bindingList.ListChanged += OnListChanged;

                PropertyDescriptorCollection props = ItemProperties(resolved);
                boundSignature = Signature(props);
                List<UltraGridColumn> columns = new List<UltraGridColumn>();
                foreach (PropertyDescriptor pd in props)
                {
                    // Properties that hold child lists get no column and no child band here, so
                    // only band 0 is ever shown; the library's UltraGrid shows such lists as child
                    // bands under each row.
                    if (IsChildList(pd))
                        continue;
                    // A column the designer defined with this key keeps its settings.
                    UltraGridColumn column = band.Columns.Find(pd.Name) ?? new UltraGridColumn(pd.Name);
                    column.Property = pd;
                    column.DataType = pd.PropertyType;
                    columns.Add(column);
                }
                // Designer columns whose key names no property stay as unbound (empty) columns,
                // so code that addresses them by the key it created them with still finds them.
                foreach (UltraGridColumn designed in band.Columns.Cast<UltraGridColumn>().ToList())
                {
                    if (!columns.Contains(designed))
                    {
                        designed.Property = null;
                        columns.Add(designed);
                    }
                }
                // A list that shows no item properties yet (a data source still initializing)
                // leaves the designer's columns as they are.
                if (props.Count > 0)
                {
                    band.Columns.InternalClear();
                    foreach (UltraGridColumn column in columns)
                        band.Columns.InternalAdd(column);
                    band.ColumnFilters.Rebind();
                }
            }
            if (sortColumn != null && band.Columns.Find(sortColumn.Key) != sortColumn)
                sortColumn = null;
            BuildViewColumns();
            RebuildRows();
            AttachCurrencyManager();
        }

        private void AttachCurrencyManager()
        {
            if (currencyManager != null)
                currencyManager.PositionChanged -= OnCurrencyPositionChanged;
            currencyManager = null;
            if (dataSource == null || BindingContext == null || list == null)
                return;
            try
            {
                currencyManager = BindingContext[dataSource, dataMember] as CurrencyManager;
            }
            catch (ArgumentException)
            {
                currencyManager = null;
            }
            if (currencyManager != null)
                currencyManager.PositionChanged += OnCurrencyPositionChanged;
        }

        private void OnCurrencyPositionChanged(object sender, EventArgs e)
        {
            if (syncingPosition || currencyManager == null)
                return;
            int position = currencyManager.Position;
            if (position < 0 || list == null || position >= list.Count)
                return;
            UltraGridRow row;
            if (rowByObject.TryGetValue(list[position], out row) && row != ActiveRow)
            {
                syncingPosition = true;
                try { ActiveRow = row; }
                finally { syncingPosition = false; }
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke(new Action(() => OnListChanged(sender, e)));
                return;
            }
            switch (e.ListChangedType)
            {
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    Bind();
                    break;
                case ListChangedType.ItemChanged:
                    if (list != null && e.NewIndex >= 0 && e.NewIndex < list.Count && rowByObject.ContainsKey(list[e.NewIndex]))
                        UpdateRowValues(rowByObject[list[e.NewIndex]]);
                    else
                        RebuildRows();
                    break;
                case ListChangedType.Reset:
                    if (Signature(ItemProperties(resolvedSource)) != boundSignature)
                        Bind();
                    else
                        RebuildRows();
                    break;
                default:
                    RebuildRows();
                    break;
            }
        }

        private static string Signature(PropertyDescriptorCollection props)
        {
            return string.Join("|", props.Cast<PropertyDescriptor>().Select(p => p.Name + ":" + p.PropertyType.FullName));
        }

        // ---------------------------------------------------------------- columns and layout

        private void BuildViewColumns()
        {
            bool wasUpdating = updating;
            updating = true;
            try
            {
                view.Rows.Clear();
                view.Columns.Clear();
                foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
                {
                    DataGridViewColumn vc;
                    if (column.DataType == typeof(bool) || column.DataType == typeof(bool?))
                        vc = new DataGridViewCheckBoxColumn { ThreeState = column.DataType == typeof(bool?) };
                    else
                        vc = new DataGridViewTextBoxColumn();
                    vc.Name = column.Key;
                    vc.Tag = column;
                    vc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    column.ViewColumn = vc;
                    column.WidthPending = column.RequestedWidth > 0;
                    view.Columns.Add(vc);
                }
            }
            finally
            {
                updating = wasUpdating;
            }
            ApplyLayout(true);
        }

        private bool IsEditable(UltraGridColumn column)
        {
            CellClickAction action = DisplayLayout.Override.CellClickAction;
            if (action == CellClickAction.RowSelect || action == CellClickAction.CellSelect)
                return false;
            if (column.CellActivation != Activation.AllowEdit)
                return false;
            if (column.Property == null || column.Property.IsReadOnly)
                return false;
            return column.ValueList == null;
        }

        /// <summary>Carries the layout, override and column settings to the view.</summary>
        internal void ApplyLayout(bool order)
        {
            if (initCount > 0)
                return;
            UltraGridLayout layout = DisplayLayout;
            UltraGridBand band = layout.Bands[0];
            UltraGridOverride ov = layout.Override;
            view.RowHeadersVisible = ov.RowSelectors == DefaultableBoolean.True;
            view.AllowUserToResizeColumns = ov.AllowColSizing != AllowColSizing.None;
            view.AllowUserToDeleteRows = ov.AllowDelete == DefaultableBoolean.True && list != null && !list.IsReadOnly && !list.IsFixedSize;
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            if (!layout.Appearance.BackColor.IsEmpty && layout.Appearance.BackColor.A == 255)
                view.BackgroundColor = layout.Appearance.BackColor;
            if (ov.HeaderAppearance.TextHAlign != HAlign.Default)
                view.ColumnHeadersDefaultCellStyle.Alignment = ToCellAlignment(ov.HeaderAppearance.TextHAlign);

            foreach (UltraGridColumn column in band.Columns)
            {
                DataGridViewColumn vc = column.ViewColumn;
                if (vc == null || vc.DataGridView != view)
                    continue;
                vc.HeaderText = column.Header.Caption;
                vc.Visible = !column.EffectiveHidden;
                vc.ReadOnly = !IsEditable(column);
                vc.MinimumWidth = Math.Max(2, column.MinWidth);
                if (column.WidthPending)
                {
                    vc.Width = Math.Max(vc.MinimumWidth, column.RequestedWidth);
                    column.WidthPending = false;
                }
                if (column.MaxWidth > 0 && vc.Width > column.MaxWidth)
                    vc.Width = Math.Max(vc.MinimumWidth, column.MaxWidth);
                Appearance cell = column.CellAppearance;
                if (!cell.BackColor.IsEmpty)
                    vc.DefaultCellStyle.BackColor = cell.BackColor;
                if (!cell.ForeColor.IsEmpty)
                    vc.DefaultCellStyle.ForeColor = cell.ForeColor;
                if (!cell.FontData.IsDefault)
                    vc.DefaultCellStyle.Font = cell.FontData.Apply(Font);
                if (cell.TextHAlign != HAlign.Default)
                    vc.DefaultCellStyle.Alignment = ToCellAlignment(cell.TextHAlign);
                if (column.Header.Appearance.TextHAlign != HAlign.Default)
                    vc.HeaderCell.Style.Alignment = ToCellAlignment(column.Header.Appearance.TextHAlign);
                vc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            if (layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
            {
                DataGridViewColumn last = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).LastOrDefault();
                if (last != null)
                    last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else if (layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
            {
                foreach (DataGridViewColumn vc in view.Columns)
                    vc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            if (order)
                ApplyColumnOrder(band);
        }

        private void ApplyColumnOrder(UltraGridBand band)
        {
            List<UltraGridColumn> columns = band.Columns.List.Where(c => c.ViewColumn != null && c.ViewColumn.DataGridView == view).ToList();
            List<UltraGridColumn> ordered = columns
                .Select((c, i) => new { Column = c, Index = i })
                .OrderBy(x => GroupPosition(x.Column))
                .ThenBy(x => x.Column.Header.VisiblePosition >= 0 ? x.Column.Header.VisiblePosition : int.MaxValue)
                .ThenBy(x => x.Index)
                .Select(x => x.Column)
                .ToList();
            for (int i = 0; i < ordered.Count; i++)
                ordered[i].ViewColumn.DisplayIndex = i;
        }

        /// <summary>Columns of groups come in the groups' order, then by their place in the group.</summary>
        private static long GroupPosition(UltraGridColumn column)
        {
            UltraGridGroup group = column.Group;
            if (group == null)
                return 0;
            return ((long)(group.Header.VisiblePosition + 1) << 20) + column.GroupPosition;
        }

        private static DataGridViewContentAlignment ToCellAlignment(HAlign align)
        {
            switch (align)
            {
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        internal void AutoResizeColumns(bool sizeHiddenColumns, bool includeHeader)
        {
            DataGridViewAutoSizeColumnMode mode = includeHeader ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            foreach (DataGridViewColumn vc in view.Columns)
            {
                if (vc.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill || (!vc.Visible && !sizeHiddenColumns))
                    continue;
                try
                {
                    view.AutoResizeColumn(vc.Index, mode);
                }
                catch (InvalidOperationException)
                {
                }
                UltraGridColumn column = vc.Tag as UltraGridColumn;
                if (column != null && column.MaxWidth > 0 && vc.Width > column.MaxWidth)
                    vc.Width = column.MaxWidth;
            }
        }

        private void OnViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UltraGridColumn column = e.Column.Tag as UltraGridColumn;
            if (column != null && column.MaxWidth > 0 && e.Column.Width > column.MaxWidth)
                e.Column.Width = Math.Max(e.Column.MinimumWidth, column.MaxWidth);
        }

        // ---------------------------------------------------------------- rows

        internal bool PassesFilters(UltraGridRow row)
        {
            return DisplayLayout.Bands[0].ColumnFilters.Matches(row.ListObject);
        }

        internal void OnFiltersChanged()
        {
            RebuildRows();
        }

        private void RebuildRows()
        {
            object active = ActiveRow == null ? null : ActiveRow.ListObject;
            HashSet<object> selected = new HashSet<object>(GetSelectedRows().Select(r => r.ListObject), ReferenceComparer.Instance);

            Dictionary<object, UltraGridRow> old = rowByObject;
            rowByObject = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
            Rows.Items.Clear();
            if (list != null)
            {
                foreach (object o in list)
                {
                    if (o == null || rowByObject.ContainsKey(o))
                        continue;
                    UltraGridRow row;
                    if (!old.TryGetValue(o, out row))
                        row = new UltraGridRow(this, o);
                    rowByObject[o] = row;
                    Rows.Items.Add(row);
                }
            }
            List<UltraGridRow> shown = Rows.Items.Where(PassesFilters).ToList();
            if (sortColumn != null)
            {
                UltraGridColumn c = sortColumn;
                Comparison<UltraGridRow> compare = (a, b) => CompareValues(c.GetValue(a.ListObject), c.GetValue(b.ListObject));
                shown = Sort(shown, compare, sortDescending);
            }
            displayedRows = shown;
            FillView();

            updating = true;
            try
            {
                view.ClearSelection();
                for (int i = 0; i < displayedRows.Count; i++)
                {
                    if (selected.Contains(displayedRows[i].ListObject))
                        view.Rows[i].Selected = true;
                }
                UltraGridRow activeRow;
                if (active != null && rowByObject.TryGetValue(active, out activeRow) && displayedRows.Contains(activeRow))
                {
                    bool[] keep = displayedRows.Select((r, i) => view.Rows[i].Selected).ToArray();
                    ActiveRow = activeRow;
                    if (selected.Count > 0)
                    {
                        for (int i = 0; i < keep.Length; i++)
                            view.Rows[i].Selected = keep[i];
                    }
                }
                else if (view.CurrentCell != null && selected.Count == 0)
                {
                    view.ClearSelection();
                }
            }
            finally
            {
                updating = false;
            }
            UpdateSortGlyphs();
        }

        private static List<UltraGridRow> Sort(List<UltraGridRow> rows, Comparison<UltraGridRow> compare, bool descending)
        {
            // Stable sort: equal values keep their list order.
            List<KeyValuePair<int, UltraGridRow>> indexed = rows.Select((r, i) => new KeyValuePair<int, UltraGridRow>(i, r)).ToList();
            indexed.Sort((a, b) =>
            {
                int c = compare(a.Value, b.Value);
                if (descending)
                    c = -c;
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            return indexed.Select(p => p.Value).ToList();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value)
                return 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private object CellValue(UltraGridColumn column, object listObject)
        {
            if (column.ViewColumn is DataGridViewCheckBoxColumn)
            {
                object value = column.GetValue(listObject);
                return value ?? (object)DBNull.Value;
            }
            return column.GetText(listObject);
        }

        private void FillView()
        {
            bool wasUpdating = updating;
            updating = true;
            try
            {
                view.Rows.Clear();
                if (view.Columns.Count == 0 || displayedRows.Count == 0)
                    return;
                List<UltraGridColumn> columns = view.Columns.Cast<DataGridViewColumn>().Select(c => (UltraGridColumn)c.Tag).ToList();
                DataGridViewRow[] rows = new DataGridViewRow[displayedRows.Count];
                for (int i = 0; i < displayedRows.Count; i++)
                {
                    DataGridViewRow vr = new DataGridViewRow();
                    vr.CreateCells(view);
                    object o = displayedRows[i].ListObject;
                    for (int c = 0; c < columns.Count; c++)
                        vr.Cells[c].Value = CellValue(columns[c], o);
                    vr.Tag = displayedRows[i];
                    rows[i] = vr;
                }
                view.Rows.AddRange(rows);
            }
            finally
            {
                updating = wasUpdating;
            }
        }

        private void UpdateRowValues(UltraGridRow row)
        {
            int index = displayedRows.IndexOf(row);
            bool passes = PassesFilters(row);
            if ((index >= 0) != passes)
            {
                RebuildRows();
                return;
            }
            if (index < 0)
                return;
            bool wasUpdating = updating;
            updating = true;
            try
            {
                DataGridViewRow vr = view.Rows[index];
                foreach (DataGridViewColumn vc in view.Columns)
                    vr.Cells[vc.Index].Value = CellValue((UltraGridColumn)vc.Tag, row.ListObject);
            }
            finally
            {
                updating = wasUpdating;
            }
        }

        private void RefreshValues()
        {
            if (list == null)
                return;
            if (list.Count != Rows.Count)
            {
                RebuildRows();
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (!ReferenceEquals(list[i], Rows.Items[i].ListObject))
                {
                    RebuildRows();
                    return;
                }
            }
            foreach (UltraGridRow row in displayedRows.ToList())
                UpdateRowValues(row);
        }

        internal List<UltraGridRow> GetSelectedRows()
        {
            return view.SelectedRows.Cast<DataGridViewRow>()
                .OrderBy(r => r.Index)
                .Select(r => r.Tag as UltraGridRow)
                .Where(r => r != null)
                .ToList();
        }

        internal bool IsRowSelected(UltraGridRow row)
        {
            int index = displayedRows.IndexOf(row);
            return index >= 0 && view.Rows[index].Selected;
        }

        internal void SetRowSelected(UltraGridRow row, bool value)
        {
            int index = displayedRows.IndexOf(row);
            if (index >= 0)
                view.Rows[index].Selected = value;
        }

        /// <summary>Visible columns in the order shown.</summary>
        internal List<UltraGridColumn> VisibleColumnsInOrder()
        {
            return view.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .Select(c => (UltraGridColumn)c.Tag)
                .ToList();
        }

        // ---------------------------------------------------------------- view events

        private void OnViewSelectionChanged(object sender, EventArgs e)
        {
            if (!updating)
                AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(AfterSelectChangeType.Rows));
        }

        private void OnViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= view.Rows.Count)
                return;
            UltraGridRow row = view.Rows[e.RowIndex].Tag as UltraGridRow;
            if (row != null)
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
        }

        private void OnViewCurrentCellChanged(object sender, EventArgs e)
        {
            if (updating || syncingPosition || currencyManager == null || list == null)
                return;
            UltraGridRow row = ActiveRow;
            if (row == null)
                return;
            int index = list.IndexOf(row.ListObject);
            if (index >= 0 && index < currencyManager.Count && currencyManager.Position != index)
            {
                syncingPosition = true;
                try { currencyManager.Position = index; }
                finally { syncingPosition = false; }
            }
        }

        private void OnViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0)
                return;
            HeaderClickAction action = DisplayLayout.Override.HeaderClickAction;
            if (action == HeaderClickAction.Select)
                return;
            UltraGridColumn column = view.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (column == null)
                return;
            sortDescending = column == sortColumn && !sortDescending;
            sortColumn = column;
            RebuildRows();
        }

        private void UpdateSortGlyphs()
        {
            foreach (DataGridViewColumn vc in view.Columns)
            {
                vc.HeaderCell.SortGlyphDirection = vc.Tag == sortColumn && sortColumn != null
                    ? (sortDescending ? SortOrder.Descending : SortOrder.Ascending)
                    : SortOrder.None;
            }
        }

        private void OnViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (updating || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            UltraGridRow row = view.Rows[e.RowIndex].Tag as UltraGridRow;
            UltraGridColumn column = view.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (row == null || column == null || column.Property == null || column.Property.IsReadOnly)
                return;
            object value = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            try
            {
                column.Property.SetValue(row.ListObject, ConvertTo(value, column.Property.PropertyType));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BeginInvoke(new Action(() => UpdateRowValues(row)));
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (value is string && converter.CanConvertFrom(typeof(string)))
                return converter.ConvertFromString(null, CultureInfo.CurrentCulture, (string)value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        private void OnViewUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            UltraGridRow row = e.Row.Tag as UltraGridRow;
            if (row == null || list == null || list.IsReadOnly || list.IsFixedSize)
                return;
            // The item is removed at once, with no prompt, whereas the library's UltraGrid by
            // default asks the user to confirm before it deletes rows.
            list.Remove(row.ListObject);
            if (bindingList == null)
                RebuildRows();
        }

        private UltraGridState CurrentState()
        {
            UltraGridState state = UltraGridState.None;
            DataGridViewRow current = view.CurrentRow;
            if (current != null)
            {
                state |= UltraGridState.Row;
                if (current.Index == 0) state |= UltraGridState.FirstRow;
                if (current.Index == view.Rows.Count - 1) state |= UltraGridState.LastRow;
            }
            if (view.CurrentCell != null)
                state |= UltraGridState.Cell;
            if (view.IsCurrentCellInEditMode)
                state |= UltraGridState.InCellEditMode;
            return state;
        }

        private void OnViewKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled)
                return;
            GridKeyActionMapping mapping = KeyActionMappings.Find(e.KeyCode, e.Modifiers, CurrentState());
            if (mapping == null)
                return;
            if (PerformAction(mapping.ActionCode))
                e.Handled = true;
        }

        /// <summary>Index of the current cell's column, else of the first visible column (-1 when none).</summary>
        private int CurrentOrFirstVisibleColumn()
        {
            if (view.CurrentCell != null && view.Columns[view.CurrentCell.ColumnIndex].Visible)
                return view.CurrentCell.ColumnIndex;
            DataGridViewColumn first = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            return first == null ? -1 : first.Index;
        }

        private bool PerformAction(UltraGridAction action)
        {
            int column = CurrentOrFirstVisibleColumn();
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    return view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                    view.CancelEdit();
                    return view.EndEdit();
                case UltraGridAction.NextRow:
                    return MoveTo(view.CurrentRow == null ? 0 : view.CurrentRow.Index + 1, column);
                case UltraGridAction.PrevRow:
                    return MoveTo(view.CurrentRow == null ? 0 : view.CurrentRow.Index - 1, column);
                case UltraGridAction.FirstRowInGrid:
                    return MoveTo(0, column);
                case UltraGridAction.LastRowInGrid:
                    return MoveTo(view.Rows.Count - 1, column);
            }
            // Only these six actions are carried out. Any other action code returns false and
            // leaves the key unhandled, while the library's grid performs the whole set of
            // UltraGridAction codes.
            return false;
        }

        private bool MoveTo(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || rowIndex >= view.Rows.Count || columnIndex < 0)
                return false;
            view.CurrentCell = view.Rows[rowIndex].Cells[columnIndex];
            return true;
        }
    }

    /// <summary>A combo whose list is laid out like a grid; here a WinForms ComboBox carrying the layout object.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout(null);
        }

        /// <summary>
        /// Nothing in this stub's UltraCombo reads DisplayLayout, so its settings do not change the
        /// ComboBox's list. In the library, DisplayLayout shapes the columns of the combo's
        /// drop-down grid.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; private set; }

        /// <summary>Raised when the list has dropped down.</summary>
        public event EventHandler AfterDropDown;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            AfterDropDown?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A drop-down list for grid cells; it carries its layout object.</summary>
    public class UltraDropDown : Control, ISupportInitialize
    {
        public UltraDropDown()
        {
            DisplayLayout = new UltraGridLayout(null);
        }

        /// <summary>
        /// This stub has no DataSource, ValueMember or DisplayMember and shows no list. The
        /// library's UltraDropDown binds a list and drops it down as a grid under a cell.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
