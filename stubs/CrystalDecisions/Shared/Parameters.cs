// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Parameter values and the parameter fields of a report. A ParameterField and the matching
// CrystalReports.Engine.ParameterFieldDefinition are two views of the same parameter of the
// loaded report file, so values set through one are seen through the other.
using System.Collections;
using System.Collections.Generic;
using CrystalDecisions.StandIn;

namespace CrystalDecisions.Shared
{
    /// <summary>One discrete value of a parameter.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>A range value of a parameter (both ends included).</summary>
    public class ParameterRangeValue
    {
        public object StartValue { get; set; }
        public object EndValue { get; set; }
    }

    /// <summary>A list of ParameterDiscreteValue / ParameterRangeValue items.</summary>
    public class ParameterValues : ArrayList
    {
    }

    /// <summary>A parameter of the report or of one of its subreports.</summary>
    public class ParameterField
    {
        internal readonly ParameterState State;

        internal ParameterField(ParameterState state)
        {
            State = state;
        }

        public string Name { get { return State.Name; } }

        /// <summary>"" for the main report, else the subreport's name.</summary>
        public string ReportName { get { return State.ReportName; } }

        public ParameterValueKind ParameterValueKind { get { return State.Kind; } }

        public DiscreteOrRangeKind DiscreteOrRangeKind { get { return State.RangeKind; } }

        public bool EnableAllowMultipleValue { get { return State.Multi; } }

        /// <summary>The values currently set (live list).</summary>
        public ParameterValues CurrentValues
        {
            get { return State.Current; }
        }

        /// <summary>The default values from the report file; can be replaced.</summary>
        public ParameterValues DefaultValues
        {
            get { return State.Defaults; }
            set { State.Defaults = value ?? new ParameterValues(); }
        }
    }

    /// <summary>The parameters of a report (for the main report: its own and its subreports').</summary>
    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> items;

        internal ParameterFields(List<ParameterField> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public ParameterField this[int index] { get { return items[index]; } }

        /// <summary>
        /// The parameter with this name in the report named reportName ("" or null = main report),
        /// or null when there is none (the program tests for null).
        /// </summary>
        public ParameterField this[string fieldName, string reportName]
        {
            get
            {
                string rn = reportName ?? "";
                foreach (ParameterField f in items)
                {
                    if (f.Name == fieldName && f.ReportName == rn)
                        return f;
                }
                return null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
