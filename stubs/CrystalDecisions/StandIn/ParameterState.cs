// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Internal: one parameter of a loaded report file and the values the program set on it.
using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.StandIn
{
    internal class ParameterState
    {
        public string Name;
        public string ReportName;            // "" = main report
        public ParameterValueKind Kind;
        public DiscreteOrRangeKind RangeKind;
        public bool Multi;
        public string LinkedTo;              // main-report parameter name, or null
        public ReportDocument Owner;
        public ParameterValues Current = new ParameterValues();
        public ParameterValues Defaults = new ParameterValues();

        private ParameterField field;
        private ParameterFieldDefinition definition;

        public ParameterField Field
        {
            get { return field ?? (field = new ParameterField(this)); }
        }

        public ParameterFieldDefinition Definition
        {
            get { return definition ?? (definition = new ParameterFieldDefinition(this)); }
        }

        /// <summary>The values that count: a linked parameter's come from its main-report parameter.</summary>
        public ParameterValues EffectiveValues
        {
            get
            {
                if (LinkedTo != null && Owner != null && Owner.ParentReport != null)
                {
                    ParameterState main = Owner.ParentReport.FindOwnParameter(LinkedTo);
                    if (main != null) return main.Current;
                }
                return Current;
            }
        }

        /// <summary>Turns what SetParameterValue was given into a list of values.</summary>
        public static ParameterValues ToValues(object value)
        {
            var result = new ParameterValues();
            if (value == null)
                throw new ArgumentNullException("value", "A parameter value cannot be null.");
            if (value is string || !(value is IEnumerable))
            {
                result.Add(Wrap(value));
                return result;
            }
            foreach (object item in (IEnumerable)value)
            {
                if (item == null)
                    throw new ArgumentNullException("value", "A parameter value cannot be null.");
                result.Add(Wrap(item));
            }
            return result;
        }

        private static object Wrap(object v)
        {
            if (v is ParameterDiscreteValue || v is ParameterRangeValue) return v;
            return new ParameterDiscreteValue { Value = v };
        }

        /// <summary>Checks values against kind, range kind and multiple-value flag, then keeps a copy.</summary>
        public void SetValues(IList values, string how)
        {
            if (values.Count > 1 && !Multi)
                throw new ArgumentException(how + ": parameter '" + Name + "' allows only one value, got " + values.Count + ".");
            var copy = new ParameterValues();
            foreach (object v in values)
            {
                var d = v as ParameterDiscreteValue;
                var r = v as ParameterRangeValue;
                if (d != null)
                {
                    if (RangeKind == DiscreteOrRangeKind.RangeValue)
                        throw new ArgumentException(how + ": parameter '" + Name + "' takes range values only.");
                    CheckKind(d.Value, how);
                }
                else if (r != null)
                {
                    if (RangeKind == DiscreteOrRangeKind.DiscreteValue)
                        throw new ArgumentException(how + ": parameter '" + Name + "' takes discrete values only.");
                    CheckKind(r.StartValue, how);
                    CheckKind(r.EndValue, how);
                }
                else
                {
                    throw new ArgumentException(how + ": parameter '" + Name + "' got a " + (v == null ? "null" : v.GetType().Name) + ", not a ParameterDiscreteValue or ParameterRangeValue.");
                }
                copy.Add(v);
            }
            if (ReferenceEquals(values, Current))
                return;
            Current.Clear();
            Current.AddRange(copy);
        }

        private void CheckKind(object value, string how)
        {
            if (!ValueText.Fits(Kind, value))
                throw new ArgumentException(how + ": " + ValueText.Show(value, Kind) + " (" + (value == null ? "null" : value.GetType().Name) + ") is not a value for " + Kind + " parameter '" + Name + "'.");
        }
    }
}
