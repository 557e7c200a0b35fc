// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinSpellChecker,
// Infragistics.Win.UltraWinScrollBar and the imported-only namespaces): outside code that cannot be
// had here. Written from the program's calls only. The spell checker checks words against the word
// lists of the machine (/usr/share/dict/*, one word a line); without a word list it knows no words
// and finds no errors. Suggestions are the listed words one edit away.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace Infragistics.Win.UltraWinSpellChecker
{
    /// <summary>A misspelled word: its place (EndIndex inclusive), the word and the suggested replacements.</summary>
    public class Error
    {
        internal Error(int startIndex, string word, List<string> suggestions)
        {
            StartIndex = startIndex;
            EndIndex = startIndex + word.Length - 1;
            CheckedWord = word;
            Suggestions = suggestions;
        }

        public int StartIndex { get; private set; }
        public int EndIndex { get; private set; }
        public string CheckedWord { get; private set; }
        public List<string> Suggestions { get; private set; }
    }

    public class SpellCheckedEventArgs : EventArgs
    {
        internal SpellCheckedEventArgs(string text)
        {
            Text = text;
        }

        /// <summary>The text after the check (with the corrections made).</summary>
        public string Text { get; private set; }
    }

    /// <summary>The spell checker.</summary>
    public class UltraSpellChecker : Component, ISupportInitialize
    {
        private static readonly Regex WordPattern = new Regex("\\p{L}+(?:'\\p{L}+)?");
        private static HashSet<string> dictionary;
        private readonly HashSet<string> ignored = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

        public UltraSpellChecker()
        {
        }

        public UltraSpellChecker(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event EventHandler<SpellCheckedEventArgs> SpellChecked;

        /// <summary>The control the check dialog belongs to.</summary>
        public Control ContainingControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private static HashSet<string> Dictionary
        {
            get
            {
                if (dictionary == null)
                {
                    HashSet<string> words = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
                    const string folder = "/usr/share/dict";
                    if (Directory.Exists(folder))
                    {
                        foreach (string file in Directory.GetFiles(folder))
                        {
                            try
                            {
                                foreach (string line in File.ReadLines(file))
                                {
                                    string w = line.Trim();
                                    if (w.Length > 0 && !w.Contains(' '))
                                        words.Add(w);
                                }
                            }
                            catch (IOException)
                            {
                            }
                            catch (UnauthorizedAccessException)
                            {
                            }
                        }
                    }
                    dictionary = words;
                }
                return dictionary;
            }
        }

        private bool IsKnown(string word)
        {
            HashSet<string> words = Dictionary;
            return words.Count == 0 || ignored.Contains(word) || words.Contains(word);
        }

        private static List<string> Suggest(string word)
        {
            HashSet<string> words = Dictionary;
            const string letters = "abcdefghijklmnopqrstuvwxyzäöüß";
            List<string> result = new List<string>();
            HashSet<string> seen = new HashSet<string>();
            Action<string> consider = candidate =>
            {
                if (candidate.Length > 0 && seen.Add(candidate) && words.Contains(candidate))
                    result.Add(candidate);
            };
            for (int i = 0; i <= word.Length; i++)
            {
                if (i < word.Length) consider(word.Remove(i, 1));
                if (i < word.Length - 1) consider(word.Substring(0, i) + word[i + 1] + word[i] + word.Substring(i + 2));
                foreach (char c in letters)
                {
                    if (i < word.Length) consider(word.Substring(0, i) + c + word.Substring(i + 1));
                    consider(word.Insert(i, c.ToString()));
                }
            }
            return result.Take(8).ToList();
        }

        /// <summary>The misspelled words of a text, in order.</summary>
        private List<Error> FindErrors(string text)
        {
            List<Error> errors = new List<Error>();
            foreach (Match m in WordPattern.Matches(text ?? string.Empty))
            {
                if (!IsKnown(m.Value))
                    errors.Add(new Error(m.Index, m.Value, Suggest(m.Value)));
            }
            return errors;
        }

        private static TextBoxBase TextBoxOf(object control)
        {
            UltraFormattedTextEditor formatted = control as UltraFormattedTextEditor;
            if (formatted != null)
                return formatted.TextBox;
            return control as TextBoxBase;
        }

        /// <summary>The misspelled word at a point of the control, or null.</summary>
        public Error GetErrorAtPoint(Control control, Point point)
        {
            TextBoxBase box = TextBoxOf(control);
            if (box == null || box.TextLength == 0)
                return null;
            int index = box.GetCharIndexFromPosition(point);
            foreach (Error error in FindErrors(box.Text))
            {
                if (index >= error.StartIndex && index <= error.EndIndex + 1)
                    return error;
            }
            return null;
        }

        /// <summary>Checks a text with the check dialog, then raises SpellChecked with the corrected text.</summary>
        public void CheckText(string text)
        {
            string result = RunDialog(ContainingControl, text ?? string.Empty);
            SpellChecked?.Invoke(this, new SpellCheckedEventArgs(result));
        }

        /// <summary>Checks the text of a control with the check dialog, puts the corrections into it and raises SpellChecked.</summary>
        public void ShowSpellCheckDialog(IWin32Window owner, object control)
        {
            TextBoxBase box = TextBoxOf(control);
            Control plain = control as Control;
            string text = box != null ? box.Text : plain != null ? plain.Text : Convert.ToString(control);
            string result = RunDialog(owner, text);
            if (box != null)
            {
                if (box.Text != result)
                    box.Text = result;
            }
            else if (plain != null)
                plain.Text = result;
            SpellChecked?.Invoke(this, new SpellCheckedEventArgs(result));
        }

        /// <summary>Walks the errors of the text in a dialog (change, ignore, cancel) and returns the corrected text.</summary>
        private string RunDialog(IWin32Window owner, string text)
        {
            int offset = 0;
            while (true)
            {
                Error error = FindErrors(text).FirstOrDefault(e => e.StartIndex >= offset);
                if (error == null)
                    return text;
                string replacement;
                DialogResult answer = AskFor(owner, error, out replacement);
                if (answer == DialogResult.Cancel)
                    return text;
                if (answer == DialogResult.Ignore)
                {
                    // The word stays in this checker's ignore set for every later check it makes,
                    // so Ignore here skips all of that word's occurrences and not just the current
                    // one.
                    ignored.Add(error.CheckedWord);
                    offset = error.EndIndex + 1;
                    continue;
                }
                text = text.Substring(0, error.StartIndex) + replacement + text.Substring(error.EndIndex + 1);
                offset = error.StartIndex + replacement.Length;
            }
        }

        /// <summary>
        /// The dialog offers only Change, Ignore and Cancel, while the Infragistics spell-check
        /// dialog also has choices such as Ignore All, Change All and adding a word to the
        /// dictionary.
        /// </summary>
        private static DialogResult AskFor(IWin32Window owner, Error error, out string replacement)
        {
            using (Form form = new Form { Text = "Spelling", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 200), MinimizeBox = false, MaximizeBox = false })
            {
                Label label = new Label { Left = 8, Top = 8, Width = 304, Text = error.CheckedWord, Font = new Font(form.Font, FontStyle.Bold) };
                TextBox change = new TextBox { Left = 8, Top = 32, Width = 210, Text = error.Suggestions.FirstOrDefault() ?? error.CheckedWord };
                ListBox list = new ListBox { Left = 8, Top = 60, Width = 210, Height = 130 };
                list.Items.AddRange(error.Suggestions.Cast<object>().ToArray());
                list.SelectedIndexChanged += (s, e) => { if (list.SelectedItem != null) change.Text = (string)list.SelectedItem; };
                Button changeButton = new Button { Text = "Change", Left = 228, Top = 30, Width = 84, DialogResult = DialogResult.OK };
                Button ignoreButton = new Button { Text = "Ignore", Left = 228, Top = 60, Width = 84, DialogResult = DialogResult.Ignore };
                Button cancelButton = new Button { Text = "Cancel", Left = 228, Top = 90, Width = 84, DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { label, change, list, changeButton, ignoreButton, cancelButton });
                form.AcceptButton = changeButton;
                form.CancelButton = cancelButton;
                DialogResult result = form.ShowDialog(owner);
                replacement = change.Text;
                return result;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Standard, Office2007 }

    /// <summary>The look of scroll bars (the stand-in controls keep WinForms scroll bars).</summary>
    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    // The program imports this namespace but takes no type from it; this internal marker makes the
    // namespace exist.
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Tool-tip manager component; the program declares one and sets nothing on it.</summary>
    public class UltraToolTipManager : System.ComponentModel.Component
    {
        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(System.ComponentModel.IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }
    }
}
