using System;
using System.ComponentModel.DataAnnotations;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Excel export options referenced by a destination through a nullable key, so a destination
    /// may have none.
    /// </summary>
    public class JobDestinationExcelFormatOption
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Property ExcelUseConstantColumnWidth
        /// </summary>
        public Boolean ExcelUseConstantColumnWidth { get; set; }

        /// <summary>
        /// Property ExcelConstantColumnWidth
        /// </summary>
        public double ExcelConstantColumnWidth { get; set; }

        /// <summary>
        /// Property ExportObjectFormatting
        /// </summary>
        public Boolean ExportObjectFormatting { get; set; }

        /// <summary>
        /// Property ExportImages
        /// </summary>
        public Boolean ExportImages { get; set; }

        /// <summary>
        /// Property UseWorksheetFunctionsForSummaries
        /// </summary>
        public Boolean UseWorksheetFunctionsForSummaries { get; set; }

        /// <summary>
        /// Property MaintainRelativeObjectPosition
        /// </summary>
        public Boolean MaintainRelativeObjectPosition { get; set; }

        /// <summary>
        /// Property MaintainColumnAlignment
        /// </summary>
        public Boolean MaintainColumnAlignment { get; set; }

        /// <summary>
        /// Property ExportPageHeaderAndPageFooter
        /// </summary>
        public Boolean ExportPageHeaderAndPageFooter { get; set; }

        /// <summary>
        /// Property SimplifyPageHeaders
        /// </summary>
        public Boolean SimplifyPageHeaders { get; set; }

        /// <summary>
        /// Property ShowGroupOutlines
        /// </summary>
        public Boolean ShowGroupOutlines { get; set; }

        #endregion
    }
}
