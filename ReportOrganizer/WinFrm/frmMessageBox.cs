/*
 * Shows program messages in a small fixed modal dialog. The static MessageBox class sends every
 * Show and ShowDialog overload to one method, which builds a frmMessageBox for the text and type,
 * shows it modally and disposes it. The type sets the title and the text colour, and decides
 * whether a second button appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Meldungsfenster des Programms: zeigt einen Text mit den Schaltflächen, die sein Typ braucht.
    /// </summary>
    public class frmMessageBox : Form
    {
        public enum eTyps
        {
            Info,
            Fehlermeldung,
            Erfolgsmeldung,
            Frage
        }

        public frmMessageBox(string text, eTyps typ)
        {
            // The title is the enum name itself, for example "Fehlermeldung" for
            // eTyps.Fehlermeldung.
            Text = typ.ToString();
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 150);

            var label = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12) };
            if (typ == eTyps.Fehlermeldung) label.ForeColor = Color.DarkRed;
            if (typ == eTyps.Erfolgsmeldung) label.ForeColor = Color.DarkGreen;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            // For Frage the "Ja" button still returns DialogResult.OK and "Nein" returns Cancel,
            // so callers test for OK. With RightToLeft flow, the first button added sits
            // rightmost.
            var ok = new Button { Text = typ == eTyps.Frage ? "Ja" : "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            if (typ == eTyps.Frage)
            {
                var cancel = new Button { Text = "Nein", DialogResult = DialogResult.Cancel };
                buttons.Controls.Add(cancel);
                CancelButton = cancel;
            }
            // The Fill label is added before the bottom panel, so the panel is docked first and
            // the label takes the rest.
            Controls.Add(label);
            Controls.Add(buttons);
        }
    }

    /// <summary>
    /// Verdeckt im Namensraum des Programms die WinForms-MessageBox und zeigt frmMessageBox.
    /// </summary>
    public static class MessageBox
    {
        public static DialogResult Show(string text)
        {
            // Without a type, the message is shown as Info: default colour and one OK button.
            return ShowDialog(text, frmMessageBox.eTyps.Info);
        }

        public static DialogResult Show(string text, frmMessageBox.eTyps typ)
        {
            return ShowDialog(text, typ);
        }

        public static DialogResult ShowDialog(string text)
        {
            return ShowDialog(text, frmMessageBox.eTyps.Info);
        }

        public static DialogResult ShowDialog(string text, frmMessageBox.eTyps typ)
        {
            using (var box = new frmMessageBox(text, typ))
            {
                return box.ShowDialog();
            }
        }
    }
}
