using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// One output target of a job: file name and path, export format flags, mail and printer
    /// options.
    /// </summary>
    public class JobDestination
    {


        #region Primitive Properties

        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public int JobID { get; set; }

        #endregion


        /// <summary>
        /// Navigation to the owning job identified by JobID.
        /// </summary>
        public virtual Job Job { get; set; }



        /// <summary>
        /// Property FileName
        /// </summary>
        public string szFileName { get; set; }

        /// <summary>
        /// Property Path
        /// </summary>
        public string szPath { get; set; }


        /// <summary>
        /// Property AddCurrentDateAfterFileName
        /// </summary>
        public Boolean? AddCurrentDateAfterFileName { get; set; }

        /// <summary>
        /// Property AddParameterAfterFilename
        /// </summary>
        public Boolean? AddParameterAfterFilename { get; set; }

        /// <summary>
        /// Property AddParameterAfterMailSubject
        /// </summary>
        public Boolean? AddParameterAfterMailSubject { get; set; }

        /// <summary>
        /// Property AddJobIdAfterFilename
        /// </summary>
        public Boolean? AddJobIdAfterFilename { get; set; }

        /// <summary>
        /// Property SendMail
        /// </summary>
        public Boolean? SendMail { get; set; }

        /// <summary>
        /// Property FormatPdf
        /// </summary>
        public Boolean? FormatPdf { get; set; }

        /// <summary>
        /// Property FormatRtf
        /// </summary>
        public Boolean? FormatRtf { get; set; }

        /// <summary>
        /// Property FormatWord
        /// </summary>
        public Boolean? FormatWord { get; set; }

        /// <summary>
        /// Property FormatExcel
        /// </summary>
        public Boolean? FormatExcel { get; set; }

        /// <summary>
        /// Property FormatExcelDataOnly
        /// </summary>
        public Boolean? FormatExcelDataOnly { get; set; }

        /// <summary>
        /// Property FormatExcelWorkbook
        /// </summary>
        public Boolean? FormatExcelWorkbook { get; set; }

        /// <summary>
        /// Property FormatCsv
        /// </summary>
        public Boolean? FormatCsv { get; set; }

        /// <summary>
        /// Property FormatHtml
        /// </summary>
        public Boolean? FormatHtml { get; set; }

        /// <summary>
        /// Property FormatText
        /// </summary>
        public Boolean? FormatText { get; set; }

        /// <summary>
        /// Property FormatXml
        /// </summary>
        public Boolean? FormatXml { get; set; }

        /// <summary>
        /// Property FormatRpt
        /// </summary>
        public Boolean? FormatRpt { get; set; }

        /// <summary>
        /// Property FormatTabSeparatedText
        /// </summary>
        public bool? FormatTabSeparatedText { get; set; }

        /// <summary>
        /// Druckername wenn gedruckt werden soll
        /// </summary>
        public String PrinterName { get; set; }

        /// <summary>
        /// Foreign  key
        /// </summary>
        public int? JobDestinationExcelFormatOptionID { get; set; }

        /// <summary>
        /// Optional Excel options; null when the foreign key is null.
        /// </summary>
        public virtual JobDestinationExcelFormatOption JobDestinationExcelFormatOption { get; set; }
    }
}
