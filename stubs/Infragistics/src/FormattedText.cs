// Stand-in for the Infragistics WinForms control library (Infragistics.Win.FormattedLinkLabel):
// outside code that cannot be had here. Written from the program's calls only. The link label is
// a WinForms LinkLabel; the formatted text editor is a WinForms RichTextBox whose styles are set
// and read as "name:value;" style strings (font-weight, font-style, text-decoration, color,
// background-color, font-family, font-size, text-align).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TreatValueAs { Auto, FormattedText, URL }

    public enum FormattedLinkEditorAction { ToggleBold, ToggleItalics, ToggleUnderline, Undo, Delete }

    public enum LineAlignment { Default, Left, Center, Right, Justify }

    /// <summary>Which parts of a style are set.</summary>
    [Flags]
    public enum StyleAttributes { None = 0, Bold = 1, Italic = 2, Underline = 4, Color = 8, BackColor = 16, FontFamily = 32, FontSize = 64, LineAlignment = 128, All = 255 }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    public class LinkClickedEventArgs : EventArgs
    {
        internal LinkClickedEventArgs(string linkText)
        {
            LinkText = linkText;
            OpenLink = true;
        }

        /// <summary>The link target.</summary>
        public string LinkText { get; private set; }

        /// <summary>Set to false to keep the link from being opened.</summary>
        public bool OpenLink { get; set; }
    }

    /// <summary>
    /// A link label. Value is the text; an &lt;a href="..."&gt;text&lt;/a&gt; in it, or a value that is
    /// a web or mail address, is shown as a link that opens on click.
    /// </summary>
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private static readonly Regex AnchorPattern = new Regex("<a\\s+href=\"([^\"]*)\"\\s*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TagPattern = new Regex("<[^>]+>");
        private object value;
        private UIElementBorderStyle borderStyle;
        private Appearance appearance;

        public UltraFormattedLinkLabel()
        {
            base.LinkClicked += OnBaseLinkClicked;
        }

        public new event LinkClickedEventHandler LinkClicked;

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                switch (value)
                {
                    // Dotted draws a solid single line here, and any style other than Solid,
                    // Dotted and Inset shows no border at all. The library draws each border style
                    // as named.
                    case UIElementBorderStyle.Solid:
                    case UIElementBorderStyle.Dotted:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        break;
                    case UIElementBorderStyle.Inset:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        break;
                    default:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        break;
                }
            }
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

        private void ShowValue()
        {
            string raw = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            Links.Clear();
            // Only the first <a href> anchor becomes a link, and every other tag is stripped, so
            // bold text, line breaks and further links in the value all show as plain text. The
            // library's label renders such markup and can hold several links. Example: "Go
            // <b>to</b> <a href="x">site</a>" shows "Go to site", with one link starting at 6, 4
            // characters long, pointing at x.
            Match m = AnchorPattern.Match(raw);
            if (m.Success)
            {
                string before = TagPattern.Replace(raw.Substring(0, m.Index), string.Empty);
                string linkText = TagPattern.Replace(m.Groups[2].Value, string.Empty);
                string after = TagPattern.Replace(raw.Substring(m.Index + m.Length), string.Empty);
                Text = before + linkText + after;
                Links.Add(before.Length, linkText.Length, m.Groups[1].Value);
                return;
            }
            string text = TagPattern.Replace(raw, string.Empty);
            Text = text;
            if (LooksLikeAddress(text))
                Links.Add(0, text.Length, text);
        }

        internal static bool LooksLikeAddress(string text)
        {
            if (string.IsNullOrWhiteSpace(text) || text.Contains(' '))
                return false;
            return text.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || text.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                || text.StartsWith("www.", StringComparison.OrdinalIgnoreCase) || text.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase)
                || Regex.IsMatch(text, "^[^@\\s]+@[^@\\s]+\\.[^@\\s]+$");
        }

        private void OnBaseLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = e.Link.LinkData as string ?? Text;
            LinkClickedEventArgs args = new LinkClickedEventArgs(target);
            LinkClicked?.Invoke(this, args);
            if (!args.OpenLink)
                return;
            string uri = target;
            if (Regex.IsMatch(uri, "^[^@\\s:/]+@[^@\\s]+$"))
                uri = "mailto:" + uri;
            else if (uri.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
                uri = "http://" + uri;
            try
            {
                Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
                e.Link.Visited = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, uri, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    /// <summary>A style: font attributes, colours, font and line alignment, as set on text.</summary>
    public class StyleInfo
    {
        internal StyleInfo()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; private set; }

        public LineAlignment LineAlignment { get; internal set; }

        internal string FontFamily { get; set; }
        internal float FontSize { get; set; }
        internal StyleAttributes SetAttributes { get; set; }

        /// <summary>The attributes this style sets.</summary>
        public StyleAttributes GetSetAttributes()
        {
            return SetAttributes;
        }

        /// <summary>The style as "name:value; ..." text.</summary>
        public override string ToString()
        {
            List<string> parts = new List<string>();
            if ((SetAttributes & StyleAttributes.Bold) != 0) parts.Add("font-weight:" + (Appearance.FontData.Bold == DefaultableBoolean.True ? "bold" : "normal"));
            if ((SetAttributes & StyleAttributes.Italic) != 0) parts.Add("font-style:" + (Appearance.FontData.Italic == DefaultableBoolean.True ? "italic" : "normal"));
            if ((SetAttributes & StyleAttributes.Underline) != 0) parts.Add("text-decoration:" + (Appearance.FontData.Underline == DefaultableBoolean.True ? "underline" : "none"));
            if ((SetAttributes & StyleAttributes.Color) != 0) parts.Add("color:" + ColorTranslator.ToHtml(Appearance.ForeColor));
            if ((SetAttributes & StyleAttributes.BackColor) != 0) parts.Add("background-color:" + ColorTranslator.ToHtml(Appearance.BackColor));
            if ((SetAttributes & StyleAttributes.FontFamily) != 0) parts.Add("font-family:" + FontFamily);
            if ((SetAttributes & StyleAttributes.FontSize) != 0) parts.Add("font-size:" + FontSize.ToString(CultureInfo.InvariantCulture) + "pt");
            if ((SetAttributes & StyleAttributes.LineAlignment) != 0) parts.Add("text-align:" + LineAlignment.ToString().ToLowerInvariant());
            return string.Join("; ", parts) + (parts.Count > 0 ? ";" : string.Empty);
        }
    }

    /// <summary>The text part of the editor.</summary>
    public class FormattedLinkEditor
    {
        private readonly RichTextBox box;

        internal FormattedLinkEditor(RichTextBox box)
        {
            this.box = box;
        }

        public string SelectedText { get { return box.SelectedText ?? string.Empty; } }
    }

    /// <summary>The caret of an editor, as a drawn element.</summary>
    public class CaretUIElement : UIElement
    {
        internal CaretUIElement(Rectangle rect) : base(rect) { }
    }

    /// <summary>Editing commands of the formatted text editor.</summary>
    public class FormattedTextEditInfo
    {
        private readonly UltraFormattedTextEditor owner;
        private readonly RichTextBox box;

        internal FormattedTextEditInfo(UltraFormattedTextEditor owner, RichTextBox box)
        {
            this.owner = owner;
            this.box = box;
            Editor = new FormattedLinkEditor(box);
        }

        public FormattedLinkEditor Editor { get; private set; }

        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }

        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }

        private Font CurrentFont { get { return box.SelectionFont ?? box.Font; } }

        public bool PerformAction(FormattedLinkEditorAction action)
        {
            switch (action)
            {
                case FormattedLinkEditorAction.ToggleBold: return Toggle(FontStyle.Bold);
                case FormattedLinkEditorAction.ToggleItalics: return Toggle(FontStyle.Italic);
                case FormattedLinkEditorAction.ToggleUnderline: return Toggle(FontStyle.Underline);
                case FormattedLinkEditorAction.Undo:
                    if (!box.CanUndo)
                        return false;
                    box.Undo();
                    return true;
                case FormattedLinkEditorAction.Delete:
                    if (box.SelectionLength == 0)
                    {
                        if (box.SelectionStart >= box.TextLength)
                            return false;
                        box.SelectionLength = 1;
                    }
                    box.SelectedText = string.Empty;
                    return true;
            }
            return false;
        }

        private bool Toggle(FontStyle flag)
        {
            Font font = CurrentFont;
            box.SelectionFont = new Font(font, font.Style ^ flag);
            owner.OnEditStateChanged();
            return true;
        }

        public void InsertValue(string value)
        {
            box.SelectedText = value ?? string.Empty;
        }

        /// <summary>Applies a "name:value; ..." style to the selection (or to what is typed next); unknown names are left out.</summary>
        public void ApplyStyle(string style, bool applyToParagraphOrNextInput)
        {
            // In this stub applyToParagraphOrNextInput is ignored. Styles land on the RichTextBox
            // selection, which is the text typed next when the selection is empty. A text-align
            // value other than center or right, justify included, falls back to left. A colour or
            // font value the box rejects is skipped.
            if (string.IsNullOrEmpty(style))
                return;
            foreach (string part in style.Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon <= 0)
                    continue;
                string name = part.Substring(0, colon).Trim().ToLowerInvariant();
                string value = part.Substring(colon + 1).Trim();
                Font font = CurrentFont;
                try
                {
                    switch (name)
                    {
                        case "font-weight":
                            box.SelectionFont = new Font(font, value.Equals("bold", StringComparison.OrdinalIgnoreCase) ? font.Style | FontStyle.Bold : font.Style & ~FontStyle.Bold);
                            break;
                        case "font-style":
                            box.SelectionFont = new Font(font, value.Equals("italic", StringComparison.OrdinalIgnoreCase) ? font.Style | FontStyle.Italic : font.Style & ~FontStyle.Italic);
                            break;
                        case "text-decoration":
                            box.SelectionFont = new Font(font, value.Equals("underline", StringComparison.OrdinalIgnoreCase) ? font.Style | FontStyle.Underline : font.Style & ~FontStyle.Underline);
                            break;
                        case "color":
                            box.SelectionColor = ColorTranslator.FromHtml(value);
                            break;
                        case "background-color":
                            box.SelectionBackColor = ColorTranslator.FromHtml(value);
                            break;
                        case "font-family":
                            box.SelectionFont = new Font(value, font.Size, font.Style);
                            break;
                        case "font-size":
                            float size;
                            if (float.TryParse(value.Replace("pt", string.Empty).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0)
                                box.SelectionFont = new Font(font.FontFamily, size, font.Style);
                            break;
                        case "text-align":
                            box.SelectionAlignment = value.Equals("center", StringComparison.OrdinalIgnoreCase) ? HorizontalAlignment.Center
                                : value.Equals("right", StringComparison.OrdinalIgnoreCase) ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    if (!(ex is ArgumentException || ex is FormatException || ex is NotImplementedException))
                        throw;
                }
            }
            owner.OnEditStateChanged();
        }

        /// <summary>The style at the caret (or of the selection's start).</summary>
        public StyleInfo GetCurrentStyle()
        {
            // This stub never reads the background colour, so the BackColor attribute is never
            // set. The library's style also reports a set background colour.
            StyleInfo style = new StyleInfo();
            Font font = CurrentFont;
            StyleAttributes set = StyleAttributes.FontFamily | StyleAttributes.FontSize;
            style.FontFamily = font.FontFamily.Name;
            style.FontSize = font.SizeInPoints;
            if (font.Bold) { style.Appearance.FontData.Bold = DefaultableBoolean.True; set |= StyleAttributes.Bold; }
            if (font.Italic) { style.Appearance.FontData.Italic = DefaultableBoolean.True; set |= StyleAttributes.Italic; }
            if (font.Underline) { style.Appearance.FontData.Underline = DefaultableBoolean.True; set |= StyleAttributes.Underline; }
            Color color = box.SelectionColor;
            if (!color.IsEmpty && color.ToArgb() != box.ForeColor.ToArgb())
            {
                style.Appearance.ForeColor = color;
                set |= StyleAttributes.Color;
            }
            switch (box.SelectionAlignment)
            {
                case HorizontalAlignment.Center: style.LineAlignment = LineAlignment.Center; set |= StyleAttributes.LineAlignment; break;
                case HorizontalAlignment.Right: style.LineAlignment = LineAlignment.Right; set |= StyleAttributes.LineAlignment; break;
                default: style.LineAlignment = LineAlignment.Default; break;
            }
            style.SetAttributes = set;
            return style;
        }

        public void ClearAllStyleAttributes()
        {
            ClearStyleAttributes(StyleAttributes.All, false);
        }

        /// <summary>Puts the given attributes of the selection back to the editor's defaults.</summary>
        public void ClearStyleAttributes(StyleAttributes attributes, bool applyToParagraphOrNextInput)
        {
            // A BackColor flag leaves the selection's background unchanged in this stub, and the
            // paragraph flag is not read. The library clears background colour along with the
            // other attributes.
            Font font = CurrentFont;
            FontStyle fs = font.Style;
            if ((attributes & StyleAttributes.Bold) != 0) fs &= ~FontStyle.Bold;
            if ((attributes & StyleAttributes.Italic) != 0) fs &= ~FontStyle.Italic;
            if ((attributes & StyleAttributes.Underline) != 0) fs &= ~FontStyle.Underline;
            FontFamily family = (attributes & StyleAttributes.FontFamily) != 0 ? box.Font.FontFamily : font.FontFamily;
            float size = (attributes & StyleAttributes.FontSize) != 0 ? box.Font.Size : font.Size;
            box.SelectionFont = new Font(family, size, fs);
            if ((attributes & StyleAttributes.Color) != 0) box.SelectionColor = box.ForeColor;
            if ((attributes & StyleAttributes.LineAlignment) != 0) box.SelectionAlignment = HorizontalAlignment.Left;
            owner.OnEditStateChanged();
        }

        public void ShowFontDialog()
        {
            using (FontDialog dialog = new FontDialog { Font = CurrentFont, Color = box.SelectionColor, ShowColor = true })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;
                box.SelectionFont = dialog.Font;
                box.SelectionColor = dialog.Color;
            }
            owner.OnEditStateChanged();
        }

        /// <summary>Asks for a picture file and puts the picture at the caret (as a marker with its file name where the box cannot hold pictures).</summary>
        public void ShowImageDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|*.*|*.*" })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;
                int before = box.TextLength;
                try
                {
                    using (Image image = Image.FromFile(dialog.FileName))
                    {
                        // The picture passes through the system clipboard, replacing whatever the
                        // user had copied there. The library inserts the picture into its
                        // formatted text directly.
                        Clipboard.SetImage(image);
                        box.Paste();
                    }
                }
                catch (Exception)
                {
                }
                if (box.TextLength == before)
                    box.SelectedText = "[" + Path.GetFileName(dialog.FileName) + "]";
            }
        }

        /// <summary>Asks for a link address and puts it at the caret (shown as a link).</summary>
        public void ShowLinkDialog()
        {
            using (Form form = new Form { Text = "Link", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 70), MinimizeBox = false, MaximizeBox = false })
            {
                TextBox address = new TextBox { Left = 8, Top = 8, Width = 344, Text = box.SelectedText };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 196, Top = 38, Width = 75 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 277, Top = 38, Width = 75 };
                form.Controls.AddRange(new Control[] { address, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // The address goes in at the caret as plain text. It shows as a link only if the
                // RichTextBox's URL detection recognises it. The library's link dialog creates a
                // link element in the formatted text instead.
                if (form.ShowDialog(owner) == DialogResult.OK && address.Text.Trim().Length > 0)
                    box.SelectedText = address.Text.Trim();
            }
        }
    }

    public delegate void EditStateChangedEventHandler(object sender, EditStateChangedEventArgs e);

    public class EditStateChangedEventArgs : EventArgs
    {
    }

    /// <summary>The formatted text editor.</summary>
    public class UltraFormattedTextEditor : UserControl
    {
        private readonly RichTextBox box;
        private UIElementBorderStyle borderStyle;
        private Appearance appearance;

        public UltraFormattedTextEditor()
        {
            box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.None, DetectUrls = true, HideSelection = false };
            box.SelectionChanged += (s, e) => OnEditStateChanged();
            box.TextChanged += (s, e) => OnEditStateChanged();
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.LinkClicked += (s, e) =>
            {
                try { Process.Start(new ProcessStartInfo(e.LinkText) { UseShellExecute = true }); }
                catch (Exception) { }
            };
            Controls.Add(box);
            EditInfo = new FormattedTextEditInfo(this, box);
        }

        public event EditStateChangedEventHandler EditStateChanged;

        public FormattedTextEditInfo EditInfo { get; private set; }

        /// <summary>The editor's content as text.</summary>
        public object Value
        {
            // Value reads and writes plain text only. Styles set through EditInfo are lost on a
            // read, and markup that is put in shows up literally. The library's Value holds the
            // formatted markup, and TreatValueAs decides how that markup is read.
            get { return box.Text; }
            set { box.Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// This stub stores TreatValueAs, UseOsThemes and ScrollBarLook but never reads them. The
        /// library uses them to interpret the value and to draw the control.
        /// </summary>
        public TreatValueAs TreatValueAs { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public ScrollBarLook ScrollBarLook { get; set; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Every border style other than None becomes one solid line here.
                base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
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
            if (appearance != null && !appearance.BackColor.IsEmpty)
                box.BackColor = appearance.BackColor;
            if (appearance != null && !appearance.ForeColor.IsEmpty)
                box.ForeColor = appearance.ForeColor;
        }

        /// <summary>The editor's drawn surface; its descendants include the caret.</summary>
        public UIElement UIElement
        {
            get
            {
                // On every read this stub builds a new element tree that holds only a caret,
                // placed from the RichTextBox's caret position. Past the last character, that
                // position is estimated as the last character's position plus half its width. The
                // library returns the control's own drawn element tree.
                UIElement root = new UIElement(ClientRectangle);
                Point p = box.GetPositionFromCharIndex(Math.Min(box.SelectionStart, Math.Max(0, box.TextLength)));
                if (box.SelectionStart >= box.TextLength && box.TextLength > 0)
                {
                    Point last = box.GetPositionFromCharIndex(box.TextLength - 1);
                    p = new Point(last.X + TextRenderer.MeasureText(box.Text.Substring(box.TextLength - 1), box.Font).Width / 2, last.Y);
                }
                root.ChildElements.Add(new CaretUIElement(new Rectangle(p, new Size(1, box.Font.Height))));
                return root;
            }
        }

        internal RichTextBox TextBox { get { return box; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        internal void OnEditStateChanged()
        {
            EditStateChanged?.Invoke(this, new EditStateChangedEventArgs());
        }
    }
}
