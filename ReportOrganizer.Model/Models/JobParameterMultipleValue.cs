using System;
using System.ComponentModel.DataAnnotations;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// One of several values for a parameter whose multiple-value flag is set.
    /// </summary>
    public class JobParameterMultipleValue
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public int JobParameterID { get; set; }

        #endregion
        /// <summary>
        /// Navigation back to the owning parameter; it loads on first access when lazy loading is
        /// on.
        /// </summary>
        public virtual JobParameter JobParameter { get; set; }

        /// <summary>
        /// Property Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Property Value
        /// </summary>
        public string Value { get; set; }
    }
}
