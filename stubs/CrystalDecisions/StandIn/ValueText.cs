// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Internal: reading, checking, comparing and writing values (always culture-invariant).
using System;
using System.Globalization;
using CrystalDecisions.Shared;

namespace CrystalDecisions.StandIn
{
    internal static class ValueText
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss", "HH:mm:ss", "HH:mm",
        };

        // ---- column types of the report file ("columns:" line) ----

        public static readonly string[] ColumnTypes = { "String", "Integer", "Number", "Date", "DateTime", "Boolean" };

        public static Type ClrType(string columnType)
        {
            switch (columnType)
            {
                case "String": return typeof(string);
                case "Integer": return typeof(int);
                case "Number": return typeof(decimal);
                case "Date":
                case "DateTime": return typeof(DateTime);
                case "Boolean": return typeof(bool);
            }
            return null;
        }

        /// <summary>Reads a record value of a column type; null when the text does not fit.</summary>
        public static object ParseColumn(string columnType, string text)
        {
            switch (columnType)
            {
                case "String": return text;
                case "Integer":
                    int i;
                    return int.TryParse(text, NumberStyles.Integer, Inv, out i) ? (object)i : null;
                case "Number":
                    decimal m;
                    return decimal.TryParse(text, NumberStyles.Number, Inv, out m) ? (object)m : null;
                case "Date":
                case "DateTime":
                    DateTime d;
                    return TryDate(text, out d) ? (object)d : null;
                case "Boolean":
                    bool b;
                    return bool.TryParse(text, out b) ? (object)b : null;
            }
            return null;
        }

        /// <summary>Writes a record value the way the report file holds it.</summary>
        public static string FormatColumn(string columnType, object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime)
                return ((DateTime)value).ToString(columnType == "Date" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", Inv);
            if (value is bool) return (bool)value ? "true" : "false";
            var f = value as IFormattable;
            return f != null ? f.ToString(null, Inv) : value.ToString();
        }

        // ---- parameter values ----

        /// <summary>Reads a default value from the report file for a parameter kind; null when it does not fit.</summary>
        public static object ParseParameter(ParameterValueKind kind, string text)
        {
            switch (kind)
            {
                case ParameterValueKind.StringParameter: return text;
                case ParameterValueKind.NumberParameter:
                case ParameterValueKind.CurrencyParameter: return ParseColumn("Number", text);
                case ParameterValueKind.BooleanParameter: return ParseColumn("Boolean", text);
                default: return ParseColumn("DateTime", text);
            }
        }

        /// <summary>Whether a value the program sets can stand for a parameter of this kind.</summary>
        public static bool Fits(ParameterValueKind kind, object value)
        {
            if (value == null) return false;
            string s = value as string;
            switch (kind)
            {
                case ParameterValueKind.StringParameter:
                    return s != null || value is char;
                case ParameterValueKind.NumberParameter:
                case ParameterValueKind.CurrencyParameter:
                    decimal m;
                    return IsNumber(value) || (s != null && decimal.TryParse(s, NumberStyles.Number, Inv, out m));
                case ParameterValueKind.BooleanParameter:
                    bool b;
                    return value is bool || (s != null && bool.TryParse(s, out b));
                case ParameterValueKind.TimeParameter:
                    if (value is TimeSpan) return true;
                    goto default;
                default:
                    DateTime d;
                    return value is DateTime || (s != null && TryDate(s, out d));
            }
        }

        /// <summary>A value as shown in exports, the viewer and the print spool.</summary>
        public static string Show(object value, ParameterValueKind kind)
        {
            if (value == null) return "(null)";
            var d = value as ParameterDiscreteValue;
            if (d != null) return Show(d.Value, kind);
            var r = value as ParameterRangeValue;
            if (r != null) return Show(r.StartValue, kind) + " .. " + Show(r.EndValue, kind);
            if (value is string) return "\"" + value + "\"";
            if (value is DateTime)
            {
                var t = (DateTime)value;
                if (kind == ParameterValueKind.DateParameter) return t.ToString("yyyy-MM-dd", Inv);
                if (kind == ParameterValueKind.TimeParameter) return t.ToString("HH:mm:ss", Inv);
                return t.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            }
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is TimeSpan) return ((TimeSpan)value).ToString("c", Inv);
            var f = value as IFormattable;
            return f != null ? f.ToString(null, Inv) : value.ToString();
        }

        /// <summary>Compares a record value with a formula or parameter value; null when they cannot be compared.</summary>
        public static int? Compare(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return null;
            if (IsNumber(a) || IsNumber(b))
            {
                decimal x, y;
                if (ToDecimal(a, out x) && ToDecimal(b, out y)) return x.CompareTo(y);
                return null;
            }
            if (a is DateTime || b is DateTime || a is TimeSpan || b is TimeSpan)
            {
                DateTime x, y;
                if (ToDate(a, out x) && ToDate(b, out y)) return x.CompareTo(y);
                return null;
            }
            if (a is bool || b is bool)
            {
                bool x, y;
                if (bool.TryParse(Convert.ToString(a, Inv), out x) && bool.TryParse(Convert.ToString(b, Inv), out y)) return x.CompareTo(y);
                return null;
            }
            return string.CompareOrdinal(Convert.ToString(a, Inv), Convert.ToString(b, Inv));
        }

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ulong
                || v is ushort || v is decimal || v is double || v is float;
        }

        private static bool ToDecimal(object v, out decimal result)
        {
            if (IsNumber(v))
            {
                try { result = Convert.ToDecimal(v, Inv); return true; }
                catch (OverflowException) { result = 0; return false; }
            }
            return decimal.TryParse(Convert.ToString(v, Inv), NumberStyles.Number, Inv, out result);
        }

        private static bool ToDate(object v, out DateTime result)
        {
            if (v is DateTime) { result = (DateTime)v; return true; }
            if (v is TimeSpan) { result = DateTime.MinValue.Add((TimeSpan)v); return true; }
            return TryDate(Convert.ToString(v, Inv), out result);
        }

        private static bool TryDate(string s, out DateTime result)
        {
            return DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.None, out result)
                || DateTime.TryParse(s, Inv, DateTimeStyles.None, out result);
        }
    }
}
