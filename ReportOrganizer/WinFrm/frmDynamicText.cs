/*
 * Shows live output of DynamicText.GetText for text typed into the input box, with an optional
 * sample input and output pair revealed by the more-options button. A 500 ms refresh timer re-runs
 * both conversions on every tick, so results are recomputed even when the input has not changed,
 * and errors appear as output text. On open, a 30 ms typing timer writes a prompt into the input
 * one character per tick and then disables itself. The more-options handler changes the lower
 * panel, window state and button caption together.
 */
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using ReportOrganizer.Model;
using System.Resources;
using DynamicText;

namespace ReportOrganizer.WinFrm
{
    public partial class frmDynamicText : ReportForm
    {
        public frmDynamicText()
        {
            InitializeComponent();
            txtSampleInput.Text = " [i]";
        }

        private void frmDynamicText_Load(object sender, EventArgs e)
        {
            // Starting collapsed makes the first more-options click take the expanding branch.
            splitContainerMain.Panel2Collapsed = true;
        }

        private void txtInput_ValueChanged(object sender, EventArgs e)
        {
            // A malformed keyword shows its error in the output instead of throwing on every
            // refresh tick.
            try { txtOutput.Text = DynamicText.DynamicText.GetText(txtInput.Text); }
            catch (Exception ex) { txtOutput.Text = ex.Message; }
        }

        private void txtSampleInput_ValueChanged(object sender, EventArgs e)
        {
            // A malformed keyword shows its error in the output instead of throwing on every
            // refresh tick.
            try { txtSampleOutput.Text = DynamicText.DynamicText.GetText(txtSampleInput.Text); }
            catch (Exception ex) { txtSampleOutput.Text = ex.Message; }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // Passing null sender and args works because both handlers read only the text boxes.
            txtInput_ValueChanged(null, null);
            txtSampleInput_ValueChanged(null, null);
        }

        private void btnMoreOptions_Click(object sender, EventArgs e)
        {
            if (splitContainerMain.Panel2Collapsed)
            {
                WindowState = FormWindowState.Maximized;
                splitContainerMain.Panel2Collapsed = false;
                splitContainerMain.SplitterDistance = 195;
                btnMoreOptions.Text = "Back";
                txtInput.Focus();
                txtInput.SelectionStart = txtInput.Text.Length;
            }
            else
            {
                splitContainerMain.Panel2Collapsed = true;
                WindowState = FormWindowState.Normal;
                btnMoreOptions.Text = "More options";
                txtInput.Focus();
                txtInput.SelectionStart = txtInput.Text.Length;
            }
        }

        private void tmrTyping_Tick(object sender, EventArgs e)
        {
            string prompt = "input something >>";
            // Each tick appends the prompt character whose index equals the current length; with
            // "inp" (length 3) it adds prompt[3], which is 'u'.
            if (txtInput.Text.Length < prompt.Length)
            {
                txtInput.Text += prompt.Substring(txtInput.Text.Length, 1);
                txtInput.SelectionStart = txtInput.Text.Length;

            }
            else
            {
                // Once the text is as long as the prompt, the timer stops, so the prompt is typed
                // only once.
                tmrTyping.Enabled = false;
                txtInput.Enabled = true;
                txtInput.Select();

                txtInput.SelectionStart = txtInput.Text.Length;
                txtInput.Focus();
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtInput.Text = "";
        }

        private void lnkUltraXp_Click(object sender, EventArgs e)
        {
            // The toggle sets window state itself, so the result depends on the panel: if the
            // sample panel is already expanded, the window ends up Normal.
            WindowState = FormWindowState.Maximized;
            btnMoreOptions_Click(null, null);
        }


    }
}
