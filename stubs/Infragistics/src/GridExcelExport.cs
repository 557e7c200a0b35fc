// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinGrid.ExcelExport,
// Infragistics.Documents.Excel, Infragistics.Excel): outside code that cannot be had here. Written
// from the program's calls only. The exporter writes a real .xlsx workbook through ClosedXML.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Exports the rows a grid shows (filtered and sorted as shown, visible columns in order) to an Excel file.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter()
        {
        }

        public UltraGridExcelExporter(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>Writes the grid to an .xlsx file: a header row of captions, then one row per shown row.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            if (grid == null)
                throw new ArgumentNullException("grid");
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("No file name given.", "fileName");

            List<UltraGridColumn> columns = grid.VisibleColumnsInOrder();
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add(SheetName(grid));
                for (int c = 0; c < columns.Count; c++)
                {
                    IXLCell cell = sheet.Cell(1, c + 1);
                    cell.SetValue(columns[c].Header.Caption);
                    cell.Style.Font.Bold = true;
                }
                int r = 2;
                foreach (UltraGridRow row in grid.DisplayedRows)
                {
                    for (int c = 0; c < columns.Count; c++)
                        WriteCell(sheet.Cell(r, c + 1), columns[c], row.ListObject);
                    r++;
                }
                if (columns.Count > 0)
                {
                    sheet.SheetView.FreezeRows(1);
                    try
                    {
                        sheet.Columns(1, columns.Count).AdjustToContents();
                    }
                    catch (Exception)
                    {
                        // Measuring text needs a font the machine may lack; the widths then stay at the default.
                    }
                }
                string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                    throw new DirectoryNotFoundException("The folder '" + directory + "' does not exist.");
                // Written through a stream: the real exporter takes any file name, ClosedXML's
                // SaveAs(path) refuses one without an .xlsx extension.
                using (FileStream stream = File.Create(fileName))
                    workbook.SaveAs(stream);
            }
        }

        private static string SheetName(UltraGrid grid)
        {
            string name = string.IsNullOrWhiteSpace(grid.Text) ? "Sheet1" : grid.Text.Trim();
            foreach (char ch in new[] { ':', '\\', '/', '?', '*', '[', ']' })
                name = name.Replace(ch, '_');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

        private static void WriteCell(IXLCell cell, UltraGridColumn column, object listObject)
        {
            object value = column.GetValue(listObject);
            if (value == null || value == DBNull.Value)
                return;
            if (column.ValueList is ValueList)
            {
                cell.SetValue(column.GetText(listObject));
                return;
            }
            if (value is DateTime)
            {
                cell.SetValue((DateTime)value);
                cell.Style.DateFormat.Format = ((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm:ss";
            }
            else if (value is bool)
                cell.SetValue((bool)value);
            else if (value is int || value is long || value is short || value is byte)
                cell.SetValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            else if (value is decimal)
            {
                cell.SetValue((decimal)value);
                if (column.Format == "N" || column.Format == "N2")
                    cell.Style.NumberFormat.Format = "#,##0.00";
            }
            else if (value is double || value is float)
                cell.SetValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            else if (value is byte[])
                cell.SetValue("(" + ((byte[])value).Length + " bytes)");
            else
                cell.SetValue(column.GetText(listObject));
        }
    }
}

namespace Infragistics.Documents.Excel
{
    // The program imports this namespace but takes no type from it; this internal marker makes the
    // namespace exist.
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Excel
{
    // The program imports this namespace but takes no type from it; this internal marker makes the
    // namespace exist.
    internal static class NamespaceMarker
    {
    }
}
