using System;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// Flat row joining a connection with the fields of its owning job, so a list can show both
    /// without loading the job entity.
    /// </summary>
    public class JobConnectionViewModel
    {
        /// Primary key

        public int ID { get; set; }

        /// Property Server
        public string ServerName { get; set; }

        /// Property Database
        public string DatabaseName { get; set; }

        /// Property UserId
        public string UserID { get; set; }

        /// Property Password
        public string Password { get; set; }

        /// Property IntegratedSecurity
        public bool? IntegratedSecurity { get; set; }


        /// <summary>
        /// Key of the owning job; the Job-prefixed properties below are copies of that job's
        /// values.
        /// </summary>
        public int JobID { get; set; }
        /// Property JobName
        public string JobName { get; set; }

        /// Property JobDescription
        public string JobDescription { get; set; }

        /// Property bActive
        public bool JobActive { get; set; }

        /// Property datumLastExport
        public DateTime? JobDatumLastExport { get; set; }

        /// Property datumNextExportAfter
        public DateTime? JobDatumNextExportAfter { get; set; }
    }
}
