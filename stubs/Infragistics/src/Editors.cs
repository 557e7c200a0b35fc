// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinEditors):
// outside code that cannot be had here. Written from the program's calls only; every editor is a
// WinForms editor with the Value/Text/Checked the program reads and writes, and data binding to
// those properties works (each has its ...Changed event).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A text editor: a WinForms TextBox whose Value is its text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;

        public event EventHandler ValueChanged;

        /// <summary>The edited value; reads as the text, set from any object's text.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Scroll bars of a multiline editor.</summary>
        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        /// <summary>
        /// Only stored in this stub; nothing reads it, so the editor acts the same whichever value
        /// is set, whereas in Infragistics it keeps the editor in edit mode at all times.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }

        /// <summary>
        /// Only stored in this stub; text is always drawn by the WinForms TextBox, whereas in
        /// Infragistics this setting chooses how the control draws its text.
        /// </summary>
        public TextRenderingMode TextRenderingMode { get; set; }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Appearance.ApplyTo(this, appearance, Font);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Arguments of an editor button click.</summary>
    public class EditorButtonEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A combo editor: a WinForms ComboBox whose items are value-list items (value and text).
    /// Value is the selected item's DataValue (or, without a selection, the typed text).
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueList valueList = new ValueList();
        private bool syncing;
        private bool limitToList;

        public UltraComboEditor()
        {
            valueList.ValueListItems.Changed += (s, e) => SyncItems();
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public event EventHandler ValueChanged;

        /// <summary>The items (value and display text) of the list.</summary>
        public new ValueListItemsCollection Items
        {
            get { return valueList.ValueListItems; }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set
            {
                if (value == null)
                    SelectedIndex = -1;
                else
                {
                    int index = Items.IndexOf(value);
                    if (index < 0)
                        throw new ArgumentException("The item is not in this editor's list.", "value");
                    SelectedIndex = index;
                }
            }
        }

        /// <summary>DataValue of the selected item; without a selection, the text (or null when empty).</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                if (item != null)
                    return item.DataValue;
                return string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                ValueListItem item = value == null ? null : valueList.FindByDataValue(value);
                if (item != null)
                    SelectedIndex = Items.IndexOf(item);
                else
                {
                    SelectedIndex = -1;
                    Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new AutoCompleteMode AutoCompleteMode
        {
            get
            {
                switch (base.AutoCompleteMode)
                {
                    case System.Windows.Forms.AutoCompleteMode.Suggest: return AutoCompleteMode.Suggest;
                    case System.Windows.Forms.AutoCompleteMode.Append: return AutoCompleteMode.Append;
                    case System.Windows.Forms.AutoCompleteMode.SuggestAppend: return AutoCompleteMode.SuggestAppend;
                    default: return AutoCompleteMode.None;
                }
            }
            set
            {
                System.Windows.Forms.AutoCompleteMode mode;
                switch (value)
                {
                    case AutoCompleteMode.Suggest: mode = System.Windows.Forms.AutoCompleteMode.Suggest; break;
                    case AutoCompleteMode.Append: mode = System.Windows.Forms.AutoCompleteMode.Append; break;
                    case AutoCompleteMode.SuggestAppend: mode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; break;
                    default: mode = System.Windows.Forms.AutoCompleteMode.None; break;
                }
                if (mode != System.Windows.Forms.AutoCompleteMode.None)
                    AutoCompleteSource = AutoCompleteSource.ListItems;
                base.AutoCompleteMode = mode;
            }
        }

        /// <summary>When true, text that matches no item is put back to the selected item's text on leaving.</summary>
        public bool LimitToList
        {
            get { return limitToList; }
            set { limitToList = value; }
        }

        private void SyncItems()
        {
            syncing = true;
            try
            {
                object selected = base.SelectedItem;
                BeginUpdate();
                base.Items.Clear();
                foreach (ValueListItem item in Items)
                    base.Items.Add(item);
                EndUpdate();
                if (selected != null && base.Items.Contains(selected))
                    base.SelectedItem = selected;
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && SelectedIndex < 0)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (limitToList && SelectedIndex < 0 && !string.IsNullOrEmpty(Text))
            {
                int index = FindStringExact(Text);
                if (index >= 0)
                    SelectedIndex = index;
                else
                    Text = string.Empty;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Key handling shared by the numeric and currency editors.</summary>
    internal enum NumericEditorAction { Native, SpinUp, SpinDown, SpinUpLarge, SpinDownLarge, ToggleSign, UndoAll }

    internal sealed class NumericEditorKeyActionMapping : KeyActionMappingBase
    {
        internal NumericEditorKeyActionMapping(Keys keyCode, NumericEditorAction action, SpecialKeys disallowed, SpecialKeys required)
            : base(keyCode, disallowed, required)
        {
            Action = action;
        }

        internal NumericEditorAction Action { get; private set; }
    }

    /// <summary>Key mappings of an editor: what each special key does.</summary>
    public sealed class EditorKeyActionMappings : KeyActionMappingsBase
    {
        internal static EditorKeyActionMappings CreateNumericDefaults()
        {
            EditorKeyActionMappings m = new EditorKeyActionMappings();
            SpecialKeys none = SpecialKeys.None;
            foreach (Keys k in new[] { Keys.Left, Keys.Right, Keys.Home, Keys.End })
            {
                m.Add(k, NumericEditorAction.Native, SpecialKeys.All, none);
                m.Add(k, NumericEditorAction.Native, SpecialKeys.AltCtrl, SpecialKeys.Shift);
                m.Add(k, NumericEditorAction.Native, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl);
                m.Add(k, NumericEditorAction.Native, SpecialKeys.Alt, SpecialKeys.ShiftCtrl);
            }
            foreach (Keys k in new[] { Keys.Delete, Keys.Back })
            {
                m.Add(k, NumericEditorAction.Native, SpecialKeys.All, none);
                m.Add(k, NumericEditorAction.Native, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl);
            }
            foreach (Keys k in new[] { Keys.C, Keys.X, Keys.V, Keys.Z, Keys.A, Keys.Insert })
                m.Add(k, NumericEditorAction.Native, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl);
            m.Add(Keys.Delete, NumericEditorAction.Native, SpecialKeys.AltCtrl, SpecialKeys.Shift);
            m.Add(Keys.Insert, NumericEditorAction.Native, SpecialKeys.AltCtrl, SpecialKeys.Shift);
            m.Add(Keys.Escape, NumericEditorAction.UndoAll, SpecialKeys.All, none);
            m.Add(Keys.PageUp, NumericEditorAction.SpinUpLarge, SpecialKeys.All, none);
            m.Add(Keys.PageDown, NumericEditorAction.SpinDownLarge, SpecialKeys.All, none);
            m.Add(Keys.Up, NumericEditorAction.SpinUpLarge, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl);
            m.Add(Keys.Down, NumericEditorAction.SpinDownLarge, SpecialKeys.ShiftAlt, SpecialKeys.Ctrl);
            m.Add(Keys.Subtract, NumericEditorAction.ToggleSign, SpecialKeys.All, none);
            m.Add(Keys.Up, NumericEditorAction.SpinUp, SpecialKeys.All, none);
            m.Add(Keys.Down, NumericEditorAction.SpinDown, SpecialKeys.All, none);
            return m;
        }

        private void Add(Keys key, NumericEditorAction action, SpecialKeys disallowed, SpecialKeys required)
        {
            Mappings.Add(new NumericEditorKeyActionMapping(key, action, disallowed, required));
        }

        internal NumericEditorKeyActionMapping Find(Keys keyCode, Keys modifiers)
        {
            foreach (KeyActionMappingBase m in Mappings)
            {
                if (m.Matches(keyCode, modifiers))
                    return (NumericEditorKeyActionMapping)m;
            }
            return null;
        }
    }

    /// <summary>Number parsing, spinning and key mapping shared by the numeric and currency editors.</summary>
    internal sealed class NumericEditorCore
    {
        private readonly TextBox box;
        private readonly Func<decimal, object> toValue;
        private string textOnEnter = string.Empty;

        internal NumericEditorCore(TextBox box, Func<decimal, object> toValue)
        {
            this.box = box;
            this.toValue = toValue;
            KeyActionMappings = EditorKeyActionMappings.CreateNumericDefaults();
            box.Enter += (s, e) => textOnEnter = box.Text;
            box.TextAlign = HorizontalAlignment.Right;
        }

        internal EditorKeyActionMappings KeyActionMappings { get; private set; }

        internal decimal MinValue = decimal.MinValue;
        internal decimal MaxValue = decimal.MaxValue;
        internal bool Nullable;

        private decimal Clamp(decimal value)
        {
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }

        /// <summary>On leaving: an empty box of a non-nullable editor gets a value, a value out of range is put into range.</summary>
        internal void Normalize(string format)
        {
            decimal value;
            if (box.Text.Trim().Length == 0)
            {
                if (!Nullable)
                    box.Text = Clamp(0m).ToString(format, CultureInfo.CurrentCulture);
                return;
            }
            if (TryParse(out value))
                box.Text = Clamp(value).ToString(format, CultureInfo.CurrentCulture);
        }

        internal bool TryParse(out decimal value)
        {
            string text = box.Text.Trim();
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            text = text.Replace(nf.CurrencySymbol, string.Empty).Trim();
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
        }

        internal object Value
        {
            get
            {
                decimal value;
                if (box.Text.Trim().Length == 0)
                    return Nullable ? null : toValue(Clamp(0m));
                if (!TryParse(out value))
                    return Nullable ? null : toValue(Clamp(0m));
                return toValue(Clamp(value));
            }
        }

        internal void SetValue(object value, string format)
        {
            if (value == null || value == DBNull.Value)
            {
                box.Text = string.Empty;
                return;
            }
            decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            box.Text = d.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>Runs the mapped action of a key; true when the key was handled here.</summary>
        internal bool HandleKey(KeyEventArgs e, string format)
        {
            NumericEditorKeyActionMapping mapping = KeyActionMappings.Find(e.KeyCode, e.Modifiers);
            if (mapping == null || mapping.Action == NumericEditorAction.Native)
                return false;
            decimal value;
            TryParse(out value);
            switch (mapping.Action)
            {
                case NumericEditorAction.SpinUp: value += 1; break;
                case NumericEditorAction.SpinDown: value -= 1; break;
                case NumericEditorAction.SpinUpLarge: value += 10; break;
                case NumericEditorAction.SpinDownLarge: value -= 10; break;
                case NumericEditorAction.ToggleSign: value = -value; break;
                case NumericEditorAction.UndoAll:
                    box.Text = textOnEnter;
                    box.SelectAll();
                    return true;
            }
            value = Clamp(value);
            box.Text = value.ToString(format, CultureInfo.CurrentCulture);
            box.SelectionStart = box.Text.Length;
            return true;
        }

        internal static bool IsAllowedChar(char c)
        {
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            return char.IsDigit(c) || char.IsControl(c) || nf.NumberDecimalSeparator.IndexOf(c) >= 0
                || nf.NumberGroupSeparator.IndexOf(c) >= 0 || nf.NegativeSign.IndexOf(c) >= 0;
        }
    }

    /// <summary>An editor for whole numbers; Value is an int.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        private readonly NumericEditorCore core;

        public UltraNumericEditor()
        {
            core = new NumericEditorCore(this, d => (object)(int)Math.Round(d));
            Text = "0";
        }

        public event EventHandler ValueChanged;

        public EditorKeyActionMappings KeyActionMappings { get { return core.KeyActionMappings; } }

        private object minValue = int.MinValue, maxValue = int.MaxValue;

        /// <summary>Smallest value allowed; typed values are put into range on leaving.</summary>
        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; core.MinValue = value == null ? decimal.MinValue : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>Largest value allowed.</summary>
        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; core.MaxValue = value == null ? decimal.MaxValue : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>When true an empty editor has the value null.</summary>
        public bool Nullable
        {
            get { return core.Nullable; }
            set { core.Nullable = value; }
        }

        [Bindable(true)]
        public object Value
        {
            get { return core.Value; }
            set { core.SetValue(value, "0"); }
        }

        protected override void OnLeave(EventArgs e)
        {
            core.Normalize("0");
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && core.HandleKey(e, "0"))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!NumericEditorCore.IsAllowedChar(e.KeyChar))
                e.Handled = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>An editor for money amounts; Value is a decimal, shown with two decimals.</summary>
    public class UltraCurrencyEditor : TextBox, ISupportInitialize
    {
        private readonly NumericEditorCore core;

        public UltraCurrencyEditor()
        {
            core = new NumericEditorCore(this, d => (object)d);
            Text = 0m.ToString("N2", CultureInfo.CurrentCulture);
        }

        public event EventHandler ValueChanged;

        public EditorKeyActionMappings KeyActionMappings { get { return core.KeyActionMappings; } }

        [Bindable(true)]
        public object Value
        {
            get { return core.Value; }
            set { core.SetValue(value, "N2"); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            decimal value;
            if (core.TryParse(out value))
                Text = value.ToString("N2", CultureInfo.CurrentCulture);
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && core.HandleKey(e, "N2"))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!NumericEditorCore.IsAllowedChar(e.KeyChar))
                e.Handled = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A date/time editor: a WinForms DateTimePicker whose Value is an object (a DateTime).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        /// <summary>The date shown; null when the picker has a check box that is cleared.</summary>
        [Bindable(true)]
        public new object Value
        {
            get
            {
                if (ShowCheckBox && !Checked)
                    return null;
                return base.Value;
            }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    if (ShowCheckBox)
                        Checked = false;
                    return;
                }
                DateTime d = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                base.Value = d;
                if (ShowCheckBox)
                    Checked = true;
            }
        }

        private string maskInput;

        /// <summary>
        /// Input mask: "{date}" and "{time}" stand for the culture's short date and time patterns,
        /// "{longtime}" for the long time pattern; the picker shows that format (a time-only mask
        /// gives an up-down picker).
        /// </summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (string.IsNullOrEmpty(value))
                {
                    Format = DateTimePickerFormat.Long;
                    ShowUpDown = false;
                    return;
                }
                DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
                string pattern = value.Replace("{date}", f.ShortDatePattern).Replace("{longtime}", f.LongTimePattern).Replace("{time}", f.ShortTimePattern);
                Format = DateTimePickerFormat.Custom;
                CustomFormat = pattern;
                ShowUpDown = value.IndexOf("{date}", StringComparison.OrdinalIgnoreCase) < 0;
            }
        }

        /// <summary>A date picker has no text selection; this puts the focus on it.</summary>
        public void SelectAll()
        {
            Focus();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A check editor: a WinForms CheckBox with an Appearance.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance appearance;

        public new Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Appearance.ApplyTo(this, appearance, Font);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A picture box; Image takes the object a resource manager returns.</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        private ScaleImage scaleImage;
        private Appearance appearance;

        public new object Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value as Image;
                UpdateSizeMode();
            }
        }

        /// <summary>
        /// Only stored in this stub; nothing draws a border shadow, whereas in Infragistics this
        /// colour is used for the shadow part of the control's border.
        /// </summary>
        public Color BorderShadowColor { get; set; }

        public ScaleImage ScaleImage
        {
            get { return scaleImage; }
            set { scaleImage = value; UpdateSizeMode(); }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Appearance.ApplyTo(this, appearance, Font);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateSizeMode();
        }

        private void UpdateSizeMode()
        {
            Image img = base.Image;
            switch (scaleImage)
            {
                case ScaleImage.Always:
                    SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                case ScaleImage.OnlyWhenNeeded:
                    SizeMode = img != null && (img.Width > Width || img.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
                    break;
                default:
                    SizeMode = PictureBoxSizeMode.CenterImage;
                    break;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A set of option (radio) buttons, one per value-list item.</summary>
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private readonly ValueList valueList = new ValueList();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int checkedIndex = -1;

        public UltraOptionSet()
        {
            FlowDirection = FlowDirection.TopDown;
            valueList.ValueListItems.Changed += (s, e) => BuildButtons();
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return valueList.ValueListItems; } }

        public ValueListItem CheckedItem
        {
            get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; }
            set { CheckedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        internal int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count)
                    throw new ArgumentOutOfRangeException("value");
                if (value == checkedIndex)
                    return;
                checkedIndex = value;
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Bindable(true)]
        public object Value
        {
            get { return CheckedItem == null ? null : CheckedItem.DataValue; }
            set { CheckedItem = valueList.FindByDataValue(value); }
        }

        private void BuildButtons()
        {
            SuspendLayout();
            foreach (RadioButton b in buttons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            buttons.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex };
                b.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) CheckedIndex = index; };
                buttons.Add(b);
                Controls.Add(b);
            }
            if (checkedIndex >= Items.Count)
                checkedIndex = -1;
            ResumeLayout();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
