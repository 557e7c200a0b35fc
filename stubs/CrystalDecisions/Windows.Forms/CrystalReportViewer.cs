// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// A WinForms control that shows the report's plain rendering (the same text an export writes,
// without the export lines) in a read-only text box.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox view;
        private ReportDocument report;

        public CrystalReportViewer()
        {
            view = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f),
            };
            Controls.Add(view);
        }

        /// <summary>A loaded ReportDocument (or a report file name, which is loaded); shown at once.</summary>
        public object ReportSource
        {
            get { return report; }
            set
            {
                if (value == null)
                {
                    report = null;
                }
                else if (value is ReportDocument)
                {
                    report = (ReportDocument)value;
                }
                else if (value is string)
                {
                    var doc = new ReportDocument();
                    doc.Load((string)value);
                    report = doc;
                }
                else
                {
                    throw new ArgumentException("ReportSource must be a ReportDocument or a report file name.", "value");
                }
                ShowReport();
            }
        }

        /// <summary>Kept for the program; the stand-in never asks for parameter values.</summary>
        public bool ReuseParameterValuesOnRefresh { get; set; }

        /// <summary>The parameters of the shown report (empty without one).</summary>
        public ParameterFields ParameterFieldInfo
        {
            get
            {
                return report != null ? report.ParameterFields : new ParameterFields(new System.Collections.Generic.List<ParameterField>());
            }
        }

        /// <summary>Renders the report again with its current values.</summary>
        public void RefreshReport()
        {
            ShowReport();
        }

        private void ShowReport()
        {
            if (report != null)
            {
                report.Refresh();
                view.Text = report.RenderForViewer().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            else
            {
                view.Text = "";
            }
        }
    }
}
