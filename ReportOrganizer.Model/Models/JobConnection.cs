using System;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Database logon for one data source connection of a job's report; the password is stored
    /// encrypted.
    /// </summary>
    public class JobConnection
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
        /// Navigation back to the owning job.
        /// </summary>
        public virtual Job Job { get; set; }

        /// <summary>
        /// Property ServerName
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Property DatabaseName
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Property UserID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Property Password (verschlüsselt)
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Property IntegratedSecurity
        /// </summary>
        public bool? IntegratedSecurity { get; set; }
    }
}
