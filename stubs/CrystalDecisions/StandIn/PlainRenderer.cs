// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Internal: the plain-text rendering of a report used by exports, the viewer and the print spool.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.StandIn
{
    internal static class PlainRenderer
    {
        /// <summary>
        /// Renders the report. format is null for the viewer. The layout is described in README.md.
        /// </summary>
        public static string Render(ReportDocument main, ExportFormatType? format, string target, object formatOptions)
        {
            var sb = new StringBuilder();
            // Every export format, PDF and Excel included, comes out as this plain text here,
            // unlike Crystal Reports, which writes a file in the chosen format.
            sb.AppendLine(format.HasValue
                ? "Crystal Reports stand-in export (plain text, not a real " + format.Value + " file)"
                : "Crystal Reports stand-in view");
            if (format.HasValue)
            {
                sb.AppendLine("format: " + format.Value);
                sb.AppendLine("file: " + target);
            }
            sb.AppendLine("report: " + main.ReportNameText);
            sb.AppendLine("source: " + main.SourcePath);
            if (format.HasValue) sb.AppendLine("options: " + DescribeOptions(formatOptions));
            Section(main, format, formatOptions, sb);
            foreach (ReportDocument s in main.SubreportList)
            {
                sb.AppendLine("subreport: " + s.ReportNameText);
                Section(s, format, formatOptions, sb);
            }
            sb.AppendLine("end");
            return sb.ToString();
        }

        /// <summary>"Name = value, value" for each parameter of the report and its subreports.</summary>
        public static string ParameterSummary(ReportDocument main)
        {
            var parts = new List<string>();
            foreach (ParameterState p in main.AllParameters())
                parts.Add((p.ReportName.Length > 0 ? p.ReportName + "/" : "") + p.Name + " = " + ShowValues(p));
            return string.Join("; ", parts);
        }

        private static string ShowValues(ParameterState p)
        {
            ParameterValues values = p.EffectiveValues;
            if (values.Count == 0) return "(no value)";
            var shown = new List<string>();
            foreach (object v in values) shown.Add(ValueText.Show(v, p.Kind));
            return string.Join(", ", shown);
        }

        private static string DescribeOptions(object options)
        {
            if (options == null) return "(none)";
            var sb = new StringBuilder(options.GetType().Name);
            var props = new List<PropertyInfo>(options.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance));
            props.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            foreach (PropertyInfo pi in props)
            {
                object v = pi.GetValue(options, null);
                sb.Append(" " + pi.Name + "=" + (v is string ? "\"" + v + "\"" : v == null ? "(null)"
                    : Convert.ToString(v, CultureInfo.InvariantCulture)));
            }
            return sb.ToString();
        }

        private static void Section(ReportDocument r, ExportFormatType? format, object options, StringBuilder sb)
        {
            sb.AppendLine("selection: " + (string.IsNullOrEmpty(r.SelectionText) ? "(none)" : r.SelectionText));
            foreach (InternalConnectionInfo c in r.ConnectionList)
            {
                sb.AppendLine("connection: server=" + c.ServerName + "; database=" + c.DatabaseName + "; user=" + c.UserID
                    + "; integrated=" + (c.IntegratedSecurity ? "true" : "false")
                    + "; password=" + (string.IsNullOrEmpty(c.Password) ? "none" : "set")
                    + "; logon=" + (c.LogonSet ? "set by program" : "from file"));
            }
            foreach (Table t in r.TableList)
                sb.AppendLine("table: " + t.Name + " (connection " + t.Connection.Number + ")");
            foreach (ParameterState p in r.ParameterList)
                sb.AppendLine("parameter: " + p.Name + " = " + ShowValues(p) + (p.LinkedTo != null ? " (linked to " + p.LinkedTo + ")" : ""));

            DataTable rows = r.SelectedRecords();
            sb.AppendLine("records: " + rows.Rows.Count + " of " + r.Data.Rows.Count);
            if (rows.Columns.Count == 0) return;

            var header = new List<string>();
            foreach (DataColumn col in rows.Columns) header.Add(col.ColumnName);
            var records = new List<List<string>>();
            foreach (DataRow row in rows.Rows)
            {
                var vals = new List<string>();
                foreach (DataColumn col in rows.Columns) vals.Add(ValueText.FormatColumn((string)col.ExtendedProperties["type"], row[col]));
                records.Add(vals);
            }

            if (format == ExportFormatType.CharacterSeparatedValues)
            {
                var csv = options as CharacterSeparatedValuesFormatOptions;
                string sep = csv != null && csv.SeparatorText != null ? csv.SeparatorText : ",";
                sb.AppendLine("columns: " + string.Join(sep, header));
                foreach (List<string> rec in records) sb.AppendLine("record: " + string.Join(sep, rec));
            }
            else if (format == ExportFormatType.Text || format == null)
            {
                var widths = new int[header.Count];
                for (int k = 0; k < header.Count; k++)
                {
                    widths[k] = header[k].Length;
                    foreach (List<string> rec in records) widths[k] = Math.Max(widths[k], rec[k].Length);
                }
                var text = options as TextFormatOptions;
                int perPage = format == ExportFormatType.Text && text != null && text.LinesPerPage > 0 ? text.LinesPerPage : int.MaxValue;
                sb.AppendLine("columns: " + Pad(header, widths));
                for (int k = 0; k < records.Count; k++)
                {
                    if (format == ExportFormatType.Text && k % perPage == 0) sb.AppendLine("page: " + (k / perPage + 1));
                    sb.AppendLine("record: " + Pad(records[k], widths));
                }
            }
            else
            {
                sb.AppendLine("columns: " + string.Join(";", header));
                foreach (List<string> rec in records) sb.AppendLine("record: " + string.Join(";", rec));
            }
        }

        private static string Pad(List<string> values, int[] widths)
        {
            var sb = new StringBuilder();
            for (int k = 0; k < values.Count; k++)
            {
                if (k > 0) sb.Append("  ");
                sb.Append(k == values.Count - 1 ? values[k] : values[k].PadRight(widths[k]));
            }
            return sb.ToString();
        }
    }
}
