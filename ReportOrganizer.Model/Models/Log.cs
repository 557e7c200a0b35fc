using System;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// One log entry of the program or of a job's export, print or mail step.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Property Date
        /// </summary>
        public DateTime Date { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }

        public string Text { get; set; }

        public string Controller { get; set; }

        public string Action { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// Key of the job the entry belongs to; empty for entries of the program itself.
        /// </summary>
        public int? JobID { get; set; }

        public string P1 { get; set; }

        public string P2 { get; set; }

        public string P3 { get; set; }

        public string P4 { get; set; }

        public string P5 { get; set; }

        public string AssemblyVersion { get; set; }

        public string AssemblyName { get; set; }

        public DateTime AssemblyCreationTime { get; set; }
    }
}
