// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// A report loaded from the stand-in's small text report file (format in README.md). It keeps the
// logons and parameter values the program sets, exports a plain-text rendering computed from the
// file and those values, and "prints" by appending a line to print-spool.txt beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;
using CrystalDecisions.StandIn;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private static readonly object SpoolLock = new object();

        // The loaded report file (for a subreport: its section of the parent's file).
        internal string ReportNameText;
        internal string SourcePath;
        internal string SelectionText;
        internal DataTable Data;
        internal ReportDocument ParentReport;
        internal readonly List<ParameterState> ParameterList = new List<ParameterState>();
        internal readonly List<InternalConnectionInfo> ConnectionList = new List<InternalConnectionInfo>();
        internal readonly List<Table> TableList = new List<Table>();
        internal readonly List<ReportDocument> SubreportList = new List<ReportDocument>();
        private bool loaded;

        private readonly ExportOptions exportOptions = new ExportOptions();
        private readonly PrintOptions printOptions = new PrintOptions();

        public ReportDocument()
        {
        }

        internal void InitSubreport(ReportDocument parent, string name)
        {
            ParentReport = parent;
            ReportNameText = name;
            SourcePath = parent.SourcePath;
        }

        // ------------------------------------------------------------------ lifecycle

        /// <summary>Reads the report file; a missing or malformed file throws and leaves the report unloaded.</summary>
        public void Load(string filename)
        {
            if (ParentReport != null)
                throw new InvalidOperationException("A subreport is loaded with its main report.");
            Unload();
            SourcePath = filename;
            try
            {
                ReportFile.Read(filename, this);
            }
            catch
            {
                Unload();
                throw;
            }
            loaded = true;
        }

        /// <summary>Checks the report still reads its records (the stand-in has no data to fetch again).</summary>
        public void Refresh()
        {
            EnsureLoaded();
            SelectedRecords();
        }

        public void Close()
        {
            if (ParentReport == null) Unload();
        }

        public void Dispose()
        {
            Close();
        }

        private void Unload()
        {
            loaded = false;
            ReportNameText = null;
            SelectionText = null;
            Data = null;
            ParameterList.Clear();
            ConnectionList.Clear();
            TableList.Clear();
            SubreportList.Clear();
        }

        internal bool IsLoaded
        {
            get { return ParentReport != null ? ParentReport.IsLoaded : loaded; }
        }

        internal void EnsureLoaded()
        {
            if (!IsLoaded)
                throw new InvalidOperationException("The report is not loaded (call Load with a report file first).");
        }

        // ------------------------------------------------------------------ structure

        public Subreports Subreports
        {
            get { EnsureLoaded(); return new Subreports(SubreportList); }
        }

        /// <summary>The data source connections of this report (a subreport has its own).</summary>
        public DataSourceConnections DataSourceConnections
        {
            get { EnsureLoaded(); return new DataSourceConnections(ConnectionList); }
        }

        public Database Database
        {
            get { EnsureLoaded(); return new Database(this); }
        }

        public DataDefinition DataDefinition
        {
            get { EnsureLoaded(); return new DataDefinition(this); }
        }

        /// <summary>Parameters of this report; for the main report also those of its subreports.</summary>
        public ParameterFields ParameterFields
        {
            get
            {
                EnsureLoaded();
                var list = new List<ParameterField>();
                foreach (ParameterState p in AllParameters()) list.Add(p.Field);
                return new ParameterFields(list);
            }
        }

        internal ParameterFieldDefinitions MakeParameterDefinitions()
        {
            EnsureLoaded();
            var list = new List<ParameterFieldDefinition>();
            foreach (ParameterState p in AllParameters()) list.Add(p.Definition);
            return new ParameterFieldDefinitions(list);
        }

        internal IEnumerable<ParameterState> AllParameters()
        {
            foreach (ParameterState p in ParameterList) yield return p;
            foreach (ReportDocument s in SubreportList)
                foreach (ParameterState p in s.ParameterList) yield return p;
        }

        internal ParameterState FindOwnParameter(string name)
        {
            foreach (ParameterState p in ParameterList)
                if (p.Name == name) return p;
            return null;
        }

        // ------------------------------------------------------------------ records

        /// <summary>The record selection formula (see README.md for what the stand-in understands).</summary>
        public string RecordSelectionFormula
        {
            get { EnsureLoaded(); return SelectionText; }
            set
            {
                EnsureLoaded();
                SelectionFormula.Check(value ?? "", Data, this);
                SelectionText = value ?? "";
            }
        }

        internal DataTable SelectedRecords()
        {
            return SelectionFormula.Select(Data, SelectionText, this);
        }

        /// <summary>True when at least one record passes the selection formula and parameter values.</summary>
        public bool HasRecords
        {
            get { EnsureLoaded(); return SelectedRecords().Rows.Count > 0; }
        }

        /// <summary>The records that pass the selection formula and parameter values.</summary>
        public ReportRows Rows
        {
            get { EnsureLoaded(); return new ReportRows(SelectedRecords()); }
        }

        // ------------------------------------------------------------------ parameters

        /// <summary>
        /// Sets the current value(s) of a main-report parameter: a plain value, a
        /// ParameterDiscreteValue, a ParameterRangeValue, or a list of them. Values that do not fit
        /// the parameter's kind, range kind or multiple-value flag throw ArgumentException.
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            EnsureLoaded();
            ParameterState p = FindOwnParameter(name);
            if (p == null)
                throw new ArgumentException("Report '" + ReportNameText + "' has no parameter named '" + name + "'.", "name");
            p.SetValues(ParameterState.ToValues(val), "SetParameterValue");
        }

        /// <summary>Sets the current value(s) of a parameter of the named subreport, as above.</summary>
        public void SetParameterValue(string name, object val, string subreport)
        {
            EnsureLoaded();
            ParameterState p = null;
            foreach (ReportDocument s in SubreportList)
                if (s.ReportNameText == subreport) p = s.FindOwnParameter(name);
            if (p == null)
                throw new ArgumentException("Subreport '" + subreport + "' has no parameter named '" + name + "'.", "name");
            p.SetValues(ParameterState.ToValues(val), "SetParameterValue");
        }

        // ------------------------------------------------------------------ export

        public ExportOptions ExportOptions
        {
            get { return exportOptions; }
        }

        /// <summary>Writes the plain-text rendering to ExportOptions' disk file.</summary>
        public void Export()
        {
            EnsureLoaded();
            if (exportOptions.ExportDestinationType != ExportDestinationType.DiskFile)
                throw new InvalidOperationException("Export: the destination type is not set (only DiskFile exists in the stand-in).");
            if (!Enum.IsDefined(typeof(ExportFormatType), exportOptions.ExportFormatType))
                throw new InvalidOperationException("Export: the export format is not set.");
            var disk = exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new InvalidOperationException("Export: DestinationOptions must be a DiskFileDestinationOptions with a DiskFileName.");
            WriteExport(exportOptions.ExportFormatType, disk.DiskFileName, exportOptions.FormatOptions);
        }

        /// <summary>Writes the plain-text rendering for the format to the file.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            EnsureLoaded();
            if (!Enum.IsDefined(typeof(ExportFormatType), formatType))
                throw new ArgumentException("ExportToDisk: unknown export format.", "formatType");
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("ExportToDisk: no file name.", "fileName");
            WriteExport(formatType, fileName, null);
        }

        private void WriteExport(ExportFormatType format, string fileName, object formatOptions)
        {
            ReportDocument main = ParentReport ?? this;
            string text = PlainRenderer.Render(main, format, fileName, formatOptions);
            if (format == ExportFormatType.CrystalReport)
            {
                // A report file in the stand-in's own format, loadable again, headed by the export
                // lines as comments.
                var sb = new StringBuilder();
                foreach (string line in text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                    if (line.Length > 0) sb.AppendLine("# " + line);
                sb.AppendLine();
                sb.Append(ReportFile.Write(main));
                text = sb.ToString();
            }
            File.WriteAllText(fileName, text, new UTF8Encoding(false));
        }

        // ------------------------------------------------------------------ printing

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        /// <summary>
        /// No printer exists here: appends one line describing the job to print-spool.txt in the
        /// program's folder (AppDomain base directory).
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            EnsureLoaded();
            if (nCopies < 1) throw new ArgumentException("PrintToPrinter: at least one copy.", "nCopies");
            if (startPageN < 0 || endPageN < 0 || (endPageN != 0 && endPageN < startPageN))
                throw new ArgumentException("PrintToPrinter: bad page range " + startPageN + "-" + endPageN + ".");
            ReportDocument main = ParentReport ?? this;
            PageMargins m = printOptions.PageMargins;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                + " | printer=" + (string.IsNullOrEmpty(printOptions.PrinterName) ? "(default)" : printOptions.PrinterName)
                + " | report=" + main.ReportNameText
                + " | source=" + main.SourcePath
                + " | copies=" + nCopies
                + " | collated=" + (collated ? "true" : "false")
                + " | pages=" + (startPageN == 0 && endPageN == 0 ? "all" : startPageN + "-" + endPageN)
                + " | margins=" + m.topMargin + "," + m.bottomMargin + "," + m.leftMargin + "," + m.rightMargin
                + " | parameters: " + PlainRenderer.ParameterSummary(main)
                + " | records=" + main.SelectedRecords().Rows.Count;
            string spool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print-spool.txt");
            lock (SpoolLock)
            {
                File.AppendAllText(spool, line + Environment.NewLine, new UTF8Encoding(false));
            }
        }

        /// <summary>The plain rendering the viewer shows.</summary>
        internal string RenderForViewer()
        {
            EnsureLoaded();
            return PlainRenderer.Render(ParentReport ?? this, null, null, null);
        }
    }
}
