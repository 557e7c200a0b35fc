// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Internal: reads and writes the stand-in's report file format (described in README.md).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.StandIn
{
    internal static class ReportFile
    {
        /// <summary>Fills an empty main report from the file; throws on a missing or malformed file.</summary>
        public static void Read(string path, ReportDocument main)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("No report file name given.", "filename");
            if (!File.Exists(path))
                throw new FileNotFoundException("Report file not found: " + path, path);

            // The report is read as plain "key: value" text lines, unlike Crystal Reports, whose
            // ReportDocument.Load reads a binary .rpt file.
            string[] lines = File.ReadAllLines(path);
            ReportDocument section = null;
            var subNames = new HashSet<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int colon = line.IndexOf(':');
                string key = colon < 0 ? line : line.Substring(0, colon).Trim();
                string value = colon < 0 ? null : line.Substring(colon + 1).Trim();
                Func<string, Exception> bad = msg => new InvalidDataException(
                    "Not a stand-in report file (" + path + ", line " + (i + 1) + "): " + msg);
                if (value == null)
                    throw bad("expected 'key: value', got '" + Shorten(line) + "'");

                if (section == null)
                {
                    if (key != "report")
                        throw bad("the first entry must be 'report: <name>'");
                    if (value.Length == 0) throw bad("the report needs a name");
                    main.ReportNameText = value;
                    section = main;
                    continue;
                }

                switch (key)
                {
                    case "report":
                        throw bad("'report:' may appear only once, at the top");
                    case "subreport":
                        if (value.Length == 0) throw bad("the subreport needs a name");
                        if (!subNames.Add(value)) throw bad("subreport '" + value + "' appears twice");
                        section = new ReportDocument();
                        section.InitSubreport(main, value);
                        main.SubreportList.Add(section);
                        break;
                    case "selection":
                        if (section.SelectionText != null) throw bad("a report has at most one 'selection:'");
                        section.SelectionText = value;
                        break;
                    case "parameter":
                        ReadParameter(value, section, main, bad);
                        break;
                    case "connection":
                        ReadConnection(value, section, bad);
                        break;
                    case "table":
                        ReadTable(value, section, bad);
                        break;
                    // The rows come from "columns:" and "record:" lines in the file itself,
                    // whereas Crystal Reports fetches report data through the report's database
                    // connections when it runs.
                    case "columns":
                        if (section.Data != null) throw bad("a report has at most one 'columns:'");
                        section.Data = ReadColumns(value, bad);
                        break;
                    case "record":
                        if (section.Data == null) throw bad("'record:' before 'columns:'");
                        ReadRecord(value, section.Data, bad);
                        break;
                    default:
                        throw bad("unknown entry '" + Shorten(key) + "'");
                }
            }
            if (section == null)
                throw new InvalidDataException("Not a stand-in report file (" + path + "): it is empty.");

            foreach (ReportDocument r in AllSections(main))
            {
                if (r.Data == null) r.Data = new DataTable("Records");
                if (r.SelectionText == null) r.SelectionText = "";
                try
                {
                    SelectionFormula.Check(r.SelectionText, r.Data, r);
                }
                catch (FormatException ex)
                {
                    throw new InvalidDataException("Not a stand-in report file (" + path + "): " + ex.Message, ex);
                }
            }
        }

        private static IEnumerable<ReportDocument> AllSections(ReportDocument main)
        {
            yield return main;
            foreach (ReportDocument s in main.SubreportList) yield return s;
        }

        private static string Shorten(string s)
        {
            return s.Length > 40 ? s.Substring(0, 40) + "..." : s;
        }

        // parameter: Name|ValueKind|DiscreteOrRangeKind[|multi=true|false][|linked=false|<main parameter>][|defaults=a;b]
        private static void ReadParameter(string value, ReportDocument section, ReportDocument main, Func<string, Exception> bad)
        {
            string[] f = value.Split('|');
            if (f.Length < 3) throw bad("'parameter:' needs Name|ValueKind|DiscreteOrRangeKind");
            var p = new ParameterState { Name = f[0].Trim(), ReportName = section.ParentReport == null ? "" : section.ReportNameText, Owner = section };
            if (p.Name.Length == 0) throw bad("a parameter needs a name");
            if (section.FindOwnParameter(p.Name) != null) throw bad("parameter '" + p.Name + "' appears twice");
            if (!TryEnum(f[1].Trim(), out p.Kind)) throw bad("unknown value kind '" + f[1].Trim() + "' (" + string.Join(", ", Enum.GetNames(typeof(ParameterValueKind))) + ")");
            if (!TryEnum(f[2].Trim(), out p.RangeKind)) throw bad("unknown discrete/range kind '" + f[2].Trim() + "' (" + string.Join(", ", Enum.GetNames(typeof(DiscreteOrRangeKind))) + ")");
            var seen = new HashSet<string>();
            for (int k = 3; k < f.Length; k++)
            {
                string opt = f[k].Trim();
                int eq = opt.IndexOf('=');
                if (eq <= 0) throw bad("expected key=value in parameter option '" + opt + "'");
                string ok = opt.Substring(0, eq).Trim(), ov = opt.Substring(eq + 1).Trim();
                if (!seen.Add(ok)) throw bad("parameter option '" + ok + "' appears twice");
                switch (ok)
                {
                    case "multi":
                        if (!bool.TryParse(ov, out p.Multi)) throw bad("multi= must be true or false");
                        break;
                    case "linked":
                        if (ov == "false") break;
                        if (section.ParentReport == null) throw bad("only a subreport parameter can be linked");
                        if (main.FindOwnParameter(ov) == null) throw bad("linked=" + ov + ": the main report has no such parameter (list it above the subreports)");
                        p.LinkedTo = ov;
                        break;
                    case "defaults":
                        foreach (string d in ov.Split(';'))
                        {
                            object v = ValueText.ParseParameter(p.Kind, d.Trim());
                            if (v == null) throw bad("default '" + d.Trim() + "' is not a " + p.Kind + " value");
                            p.Defaults.Add(new ParameterDiscreteValue { Value = v });
                        }
                        break;
                    default:
                        throw bad("unknown parameter option '" + ok + "' (multi, linked, defaults)");
                }
            }
            section.ParameterList.Add(p);
        }

        private static bool TryEnum<T>(string text, out T result) where T : struct
        {
            result = default(T);
            foreach (string n in Enum.GetNames(typeof(T)))
            {
                if (n == text)
                {
                    result = (T)Enum.Parse(typeof(T), n);
                    return true;
                }
            }
            return false;
        }

        // connection: Server|Database[|user=U][|integrated=true|false][|Other=Value ...]
        private static void ReadConnection(string value, ReportDocument section, Func<string, Exception> bad)
        {
            string[] f = value.Split('|');
            if (f.Length < 2 || f[0].Trim().Length == 0)
                throw bad("'connection:' needs Server|Database");
            var c = new InternalConnectionInfo(section.ConnectionList.Count + 1);
            string user = "";
            bool integrated = false;
            var seen = new HashSet<string>();
            for (int k = 2; k < f.Length; k++)
            {
                string opt = f[k].Trim();
                int eq = opt.IndexOf('=');
                if (eq <= 0) throw bad("expected key=value in connection option '" + opt + "'");
                string ok = opt.Substring(0, eq).Trim(), ov = opt.Substring(eq + 1).Trim();
                if (!seen.Add(ok)) throw bad("connection option '" + ok + "' appears twice");
                if (ok == "user") user = ov;
                else if (ok == "integrated")
                {
                    if (!bool.TryParse(ov, out integrated)) throw bad("integrated= must be true or false");
                }
                else c.FileAttributes.Add(new NameValuePair(ok, ov));
            }
            c.InitFromFile(f[0].Trim(), f[1].Trim(), user, integrated);
            section.ConnectionList.Add(c);
        }

        // table: Name[|Field1,Field2,...]   (uses the last connection above it)
        private static void ReadTable(string value, ReportDocument section, Func<string, Exception> bad)
        {
            if (section.ConnectionList.Count == 0) throw bad("'table:' needs a 'connection:' above it");
            string[] f = value.Split('|');
            if (f.Length > 2 || f[0].Trim().Length == 0) throw bad("'table:' takes Name|Field1,Field2,...");
            var t = new Table
            {
                Name = f[0].Trim(),
                Connection = section.ConnectionList[section.ConnectionList.Count - 1],
                OwnerReportName = section.ParentReport == null ? "" : section.ReportNameText,
            };
            if (f.Length == 2)
            {
                foreach (string field in f[1].Split(','))
                {
                    if (field.Trim().Length == 0) throw bad("empty field name in table '" + t.Name + "'");
                    t.FieldList.Add(new DatabaseFieldDefinition(t.Name, field.Trim()));
                }
            }
            section.TableList.Add(t);
        }

        // columns: Name[:Type];Name[:Type];...
        private static DataTable ReadColumns(string value, Func<string, Exception> bad)
        {
            var table = new DataTable("Records");
            foreach (string part in value.Split(';'))
            {
                string[] nt = part.Split(':');
                string name = nt[0].Trim();
                string type = nt.Length > 1 ? nt[1].Trim() : "String";
                if (nt.Length > 2 || name.Length == 0) throw bad("column '" + part.Trim() + "': expected Name or Name:Type");
                Type clr = ValueText.ClrType(type);
                if (clr == null) throw bad("column '" + name + "': unknown type '" + type + "' (" + string.Join(", ", ValueText.ColumnTypes) + ")");
                if (table.Columns.Contains(name)) throw bad("column '" + name + "' appears twice");
                DataColumn col = table.Columns.Add(name, clr);
                col.ExtendedProperties["type"] = type;
            }
            return table;
        }

        // record: v1;v2;...
        private static void ReadRecord(string value, DataTable table, Func<string, Exception> bad)
        {
            string[] f = value.Split(';');
            if (f.Length != table.Columns.Count)
                throw bad("the record has " + f.Length + " values, the columns are " + table.Columns.Count);
            DataRow row = table.NewRow();
            for (int k = 0; k < f.Length; k++)
            {
                string type = (string)table.Columns[k].ExtendedProperties["type"];
                object v = ValueText.ParseColumn(type, f[k].Trim());
                if (v == null) throw bad("'" + f[k].Trim() + "' is not a " + type + " value (column " + table.Columns[k].ColumnName + ")");
                row[k] = v;
            }
            table.Rows.Add(row);
        }

        /// <summary>Writes a report back in the file format (current logon without password, current selection).</summary>
        public static string Write(ReportDocument main)
        {
            // The output uses the same plain line format that Read accepts, not the binary .rpt
            // layout that Crystal Reports saves.
            var sb = new StringBuilder();
            sb.AppendLine("report: " + main.ReportNameText);
            WriteSection(main, sb);
            foreach (ReportDocument s in main.SubreportList)
            {
                sb.AppendLine();
                sb.AppendLine("subreport: " + s.ReportNameText);
                WriteSection(s, sb);
            }
            return sb.ToString();
        }

        private static void WriteSection(ReportDocument r, StringBuilder sb)
        {
            if (!string.IsNullOrEmpty(r.SelectionText)) sb.AppendLine("selection: " + r.SelectionText);
            foreach (ParameterState p in r.ParameterList)
            {
                sb.Append("parameter: " + p.Name + "|" + p.Kind + "|" + p.RangeKind + "|multi=" + (p.Multi ? "true" : "false")
                    + "|linked=" + (p.LinkedTo ?? "false"));
                if (p.Defaults.Count > 0)
                {
                    var d = new List<string>();
                    foreach (object v in p.Defaults)
                    {
                        var dv = v as ParameterDiscreteValue;
                        if (dv != null) d.Add(ValueText.FormatColumn(p.Kind == ParameterValueKind.DateParameter ? "Date" : "DateTime", dv.Value));
                    }
                    if (d.Count > 0) sb.Append("|defaults=" + string.Join(";", d));
                }
                sb.AppendLine();
            }
            foreach (InternalConnectionInfo c in r.ConnectionList)
            {
                sb.Append("connection: " + c.ServerName + "|" + c.DatabaseName);
                if (!string.IsNullOrEmpty(c.UserID)) sb.Append("|user=" + c.UserID);
                sb.Append("|integrated=" + (c.IntegratedSecurity ? "true" : "false"));
                foreach (NameValuePair a in c.FileAttributes) sb.Append("|" + a.Name + "=" + a.Value);
                sb.AppendLine();
                foreach (Table t in r.TableList)
                {
                    if (t.Connection != c) continue;
                    var names = new List<string>();
                    foreach (DatabaseFieldDefinition fd in t.FieldList) names.Add(fd.Name);
                    sb.AppendLine("table: " + t.Name + (names.Count > 0 ? "|" + string.Join(",", names) : ""));
                }
            }
            if (r.Data.Columns.Count > 0)
            {
                var cols = new List<string>();
                foreach (DataColumn col in r.Data.Columns) cols.Add(col.ColumnName + ":" + col.ExtendedProperties["type"]);
                sb.AppendLine("columns: " + string.Join(";", cols));
                foreach (DataRow row in r.Data.Rows)
                {
                    var vals = new List<string>();
                    foreach (DataColumn col in r.Data.Columns) vals.Add(ValueText.FormatColumn((string)col.ExtendedProperties["type"], row[col]));
                    sb.AppendLine("record: " + string.Join(";", vals));
                }
            }
        }
    }
}
