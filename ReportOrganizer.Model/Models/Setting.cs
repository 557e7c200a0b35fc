using System;
using System.ComponentModel.DataAnnotations;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Global settings row for mail, default folders and startup behaviour.
    /// </summary>
    public class Setting
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Property Smtp-Server
        /// </summary>
        public string SmtpServerName { get; set; }

        /// <summary>
        /// Property Smtp-Port
        /// </summary>
        public int? SmtpPort { get; set; }

        /// <summary>
        /// Property SMTP Port SSL
        /// </summary>
        public Boolean SmtpEnableSSL { get; set; }

        /// <summary>
        /// Property SMTP HTML Mail
        /// </summary>
        public Boolean SmtpEnableHtmlMail { get; set; }

        /// <summary>
        /// Property SMTP UserName
        /// </summary>
        public string SmtpUsername { get; set; }

        /// <summary>
        /// Property SMTP Password
        /// </summary>
        public string SmtpPassword { get; set; }

        /// <summary>
        /// Property Email is in HTML
        /// </summary>
        public Boolean IsBodyHtml { get; set; }

        /// <summary>
        /// Property Default ReportPath
        /// </summary>
        public string LastReportFolder { get; set; }

        /// <summary>
        /// Property Default ExportPath
        /// </summary>
        public string LastExportFolder { get; set; }

        /// <summary>
        /// Property LastFromEmail
        /// </summary>
        public string LastFromEmail { get; set; }

        /// <summary>
        /// Property LastToEmail
        /// </summary>
        public string LastToEmail { get; set; }

        /// <summary>
        /// Property WakeUpHost
        /// </summary>
        public Boolean bWakeUp { get; set; }


        /// <summary>
        /// Property CrystalReportsPath
        /// </summary>
        public string CrystalReportsPath { get; set; }

        /// <summary>
        /// Property bStartOnStartup
        /// </summary>
        public Boolean bStartOnStartup { get; set; }

        /// <summary>
        /// Global empty-report handling, alongside the per-job fields of the same names on Job.
        /// </summary>
        public int EmptyReportHandlingOption { get; set; }
        public string EmptyReportNotifySubject { get; set; }
        public string EmptyReportNotifyBody { get; set; }

        /// <summary>
        /// Plain count stored with the settings; its use is not defined in this model.
        /// </summary>
        public int DeliveryTasks { get; set; }

        #endregion
    }
}
