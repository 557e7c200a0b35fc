using System;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// Display row for a job's schedule; holds no schedule rules, only names, times and a status
    /// text.
    /// </summary>
    public class JobScheduleViewModel
    {

        /// Primary key
        public int JobID { get; set; }

        /// Primary key
        public int JobScheduleID { get; set; }

        /// Property Name
        public string Name { get; set; }

        /// Property Description
        public string Description { get; set; }

        /// Property SourceFile
        public string SourceFile { get; set; }

        /// Property Last
        public DateTime? Last { get; set; }

        /// Property Next
        public DateTime? Next { get; set; }

        /// Property Active
        public bool Active { get; set; }

        /// Property Status
        public string Status { get; set; }

        /// Property Username
        public string Username { get; set; }
    }
}
