// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Export settings and the format option classes, with only the properties the program sets.
// The export (ReportDocument.Export) writes these settings into the plain output file.
namespace CrystalDecisions.Shared
{
    /// <summary>Export settings kept on a report; each export method of the program overwrites them.</summary>
    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        /// <summary>Must be a <see cref="DiskFileDestinationOptions"/> when exporting.</summary>
        public object DestinationOptions { get; set; }
        /// <summary>One of the *FormatOptions classes, or null; written into the export as given.</summary>
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
    }

    public class ExcelFormatOptions
    {
    }

    public class ExcelDataOnlyFormatOptions
    {
        public bool ExportObjectFormatting { get; set; }
        public bool ExcelUseConstantColumnWidth { get; set; }
        public double ExcelConstantColumnWidth { get; set; }
        public bool ExportImages { get; set; }
        public bool UseWorksheetFunctionsForSummaries { get; set; }
        public bool MaintainRelativeObjectPosition { get; set; }
        public bool MaintainColumnAlignment { get; set; }
        public bool ExportPageHeaderAndPageFooter { get; set; }
        public bool SimplifyPageHeaders { get; set; }
        public bool ShowGroupOutlines { get; set; }
    }

    public class XmlExportFormatOptions
    {
    }

    /// <summary>The separator joins the record values in the export (default ",").</summary>
    public class CharacterSeparatedValuesFormatOptions
    {
        public string SeparatorText { get; set; }
    }

    /// <summary>LinesPerPage splits the records into pages in the export (0 = one page).</summary>
    public class TextFormatOptions
    {
        public float CharactersPerInch { get; set; }
        public int LinesPerPage { get; set; }
    }

    public class HTMLFormatOptions
    {
        public string HTMLFileName { get; set; }
        public string HTMLBaseFolderName { get; set; }
        public bool HTMLEnableSeparatedPages { get; set; }
        public bool HTMLHasPageNavigator { get; set; }
    }
}
