/*
 * ExportAll first collects the distinct values of the report's first column. For each value it
 * narrows the record selection formula to that value and exports a PDF. The same document serves
 * all exports, so its formula is changed in place and set back at the end.
 */
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer;
using CrystalDecisions.Shared;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Bursting eines schon angemeldeten und parametrierten Berichts: je Wert der ersten Spalte
    /// wird eine PDF-Datei mit nur diesen Datensätzen exportiert, wie JobMaster.BurstingExportAll.
    /// </summary>
    public class ReportBursting
    {
        private readonly ReportDocument document;
        private readonly string sourceFile;
        private readonly string exportFolder;

        /// <param name="exportFolder">Zielordner; leer heißt der Ordner des Berichts.</param>
        public ReportBursting(ReportDocument document, string sourceFile, string exportFolder)
        {
            this.document = document;
            this.sourceFile = sourceFile;
            this.exportFolder = string.IsNullOrEmpty(exportFolder) ? Path.GetDirectoryName(sourceFile) : exportFolder;
        }

        public void ExportAll()
        {
            string originalFilter = document.RecordSelectionFormula;
            string columnName = document.Rows.Columns[0].Name;
            var values = new List<object>();
            foreach (CrystalReportDataRowView row in document.Rows)
            {
                // List.Contains drops repeats and keeps the order of first occurrence, so each
                // value yields exactly one file.
                if (!values.Contains(row.DataRowView[0])) values.Add(row.DataRowView[0]);
            }

            foreach (object value in values)
            {
                string filter = string.IsNullOrWhiteSpace(originalFilter) ? "" : originalFilter + " AND ";
                // String values are quoted with their apostrophes doubled; other values use
                // ToString. Example: prior formula F, column X and value O'Neil give F AND X =
                // 'O''Neil'.
                filter += value is string ? columnName + " = '" + value.ToString().Replace("'", "''") + "'" : columnName + " = " + value;
                document.RecordSelectionFormula = filter;
                // A report Sales.rpt with the value 7 becomes Sales_7.pdf in the export folder.
                string fileName = Path.GetFileNameWithoutExtension(sourceFile) + "_" + value + ".pdf";
                document.ExportToDisk(ExportFormatType.PortableDocFormat, Path.Combine(exportFolder, fileName));
            }
            document.RecordSelectionFormula = originalFilter;
        }
    }
}
