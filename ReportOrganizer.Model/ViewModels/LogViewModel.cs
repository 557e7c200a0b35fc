/*
 * Carries one log entry for display as plain auto-properties whose names and types match the Log
 * model one to one. Unlike JobViewModel, it raises no change notifications.
 */
using System;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// Display row for one log entry.
    /// </summary>
    public class LogViewModel
    {
        /// Primary key
        public int ID { get; set; }

        public DateTime Date { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }

        public string Text { get; set; }

        public string Controller { get; set; }

        public string Action { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// Stays null for entries that belong to no job, as in Log.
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
