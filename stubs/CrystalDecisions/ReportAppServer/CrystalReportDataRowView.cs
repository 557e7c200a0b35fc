// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// One record of ReportDocument.Rows.
using System.Data;

namespace CrystalDecisions.ReportAppServer
{
    public class CrystalReportDataRowView
    {
        internal CrystalReportDataRowView(DataRowView row)
        {
            DataRowView = row;
        }

        /// <summary>The record; index it by column number or name for a typed value.</summary>
        public DataRowView DataRowView { get; private set; }
    }
}
