// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Internal: the small record selection formula language of the stand-in:
//   clause { AND clause },  clause = field "=" operand
//   field   = {Table.Column} | {Column} | Column          (the part after the last '.' names the column)
//   operand = {?Parameter} | 'text' | "text" | number | true | false
// A {?Parameter} clause keeps records equal to one of the parameter's discrete values or inside
// one of its ranges; a parameter without values filters nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.StandIn
{
    internal class SelectionClause
    {
        public string Column;
        public string Parameter;   // set for {?Parameter}
        public object Literal;     // else
    }

    internal static class SelectionFormula
    {
        private static readonly Regex AndSplit = new Regex(@"\s+AND\s+", RegexOptions.IgnoreCase);
        private static readonly Regex ClauseRx = new Regex(@"^\s*(\{[^}]+\}|[A-Za-z_][\w.]*)\s*=\s*(.+?)\s*$");

        /// <summary>Parses a formula; an empty one selects every record. Throws FormatException.</summary>
        public static List<SelectionClause> Parse(string formula)
        {
            var result = new List<SelectionClause>();
            if (string.IsNullOrWhiteSpace(formula)) return result;
            foreach (string part in AndSplit.Split(formula.Trim()))
            {
                Match m = ClauseRx.Match(part);
                if (!m.Success)
                    throw new FormatException("Record selection formula: cannot read '" + part + "'; the stand-in understands only 'field = value' clauses joined by AND.");
                var c = new SelectionClause();
                string field = m.Groups[1].Value.Trim('{', '}');
                c.Column = field.Substring(field.LastIndexOf('.') + 1);
                string rhs = m.Groups[2].Value;
                decimal n;
                if (rhs.StartsWith("{?") && rhs.EndsWith("}"))
                    c.Parameter = rhs.Substring(2, rhs.Length - 3);
                else if (rhs.Length >= 2 && rhs[0] == '\'' && rhs[rhs.Length - 1] == '\'')
                    c.Literal = rhs.Substring(1, rhs.Length - 2).Replace("''", "'");
                else if (rhs.Length >= 2 && rhs[0] == '"' && rhs[rhs.Length - 1] == '"')
                    c.Literal = rhs.Substring(1, rhs.Length - 2).Replace("\"\"", "\"");
                else if (decimal.TryParse(rhs, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                    c.Literal = n;
                else if (rhs.Equals("true", StringComparison.OrdinalIgnoreCase) || rhs.Equals("false", StringComparison.OrdinalIgnoreCase))
                    c.Literal = rhs.Equals("true", StringComparison.OrdinalIgnoreCase);
                else
                    throw new FormatException("Record selection formula: cannot read the value '" + rhs + "' in '" + part + "'.");
                result.Add(c);
            }
            return result;
        }

        /// <summary>Checks that the formula's columns and parameters exist in the report.</summary>
        public static void Check(string formula, DataTable data, ReportDocument report)
        {
            foreach (SelectionClause c in Parse(formula))
            {
                if (!data.Columns.Contains(c.Column))
                    throw new FormatException("Record selection formula: no column '" + c.Column + "' in the records of report '" + report.ReportNameText + "'.");
                if (c.Parameter != null && report.FindOwnParameter(c.Parameter) == null)
                    throw new FormatException("Record selection formula: no parameter '" + c.Parameter + "' in report '" + report.ReportNameText + "'.");
            }
        }

        /// <summary>The records of the report that pass the formula and the parameter values set.</summary>
        public static DataTable Select(DataTable data, string formula, ReportDocument report)
        {
            Check(formula, data, report);
            List<SelectionClause> clauses = Parse(formula);
            DataTable result = data.Clone();
            foreach (DataRow row in data.Rows)
            {
                bool keep = true;
                foreach (SelectionClause c in clauses)
                {
                    if (!Passes(row[c.Column], c, report)) { keep = false; break; }
                }
                if (keep) result.ImportRow(row);
            }
            return result;
        }

        private static bool Passes(object value, SelectionClause c, ReportDocument report)
        {
            if (c.Parameter == null)
                return ValueText.Compare(value, c.Literal) == 0;
            ParameterValues values = report.FindOwnParameter(c.Parameter).EffectiveValues;
            if (values.Count == 0) return true;
            foreach (object v in values)
            {
                var d = v as ParameterDiscreteValue;
                var r = v as ParameterRangeValue;
                if (d != null && ValueText.Compare(value, d.Value) == 0) return true;
                if (r != null && ValueText.Compare(value, r.StartValue) >= 0 && ValueText.Compare(value, r.EndValue) <= 0) return true;
            }
            return false;
        }
    }
}
