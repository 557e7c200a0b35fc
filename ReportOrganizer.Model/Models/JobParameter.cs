using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// There are no comments for JobParameter in the schema.
    /// </summary>
    public class JobParameter
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Property Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Property ReportName
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// Property Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Property Order
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Property EnableMultipleValue
        /// </summary>
        public Boolean EnableAllowMultipleValue { get; set; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public int JobID { get; set; }

        #endregion
        public virtual Job Job { get; set; }

        /// <summary>
        /// Property PValueBool
        /// </summary>
        public bool? Bool { get; set; }

        /// <summary>
        /// Property PValueCurrency
        /// </summary>
        public decimal? Currency { get; set; }

        /// <summary>
        /// Property PValueDate
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Property PValueDateTime
        /// </summary>
        public DateTime? DateTime { get; set; }

        /// <summary>
        /// Property PValueNumber
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Property PValueString
        /// </summary>
        public string String { get; set; }

        /// <summary>
        /// Property PValueTime
        /// </summary>
        public DateTime? Time { get; set; }

        /// <summary>
        /// Property Value (Wird als String gespeichert)
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Property Value (Wird als String gespeichert)
        /// </summary>
        public string DynamicParameter { get; set; }

        /// <summary>
        /// Gibt den Wert an, der zur Abfrage des Dynamischen Parameters benutzt wird.
        /// </summary>
        public int? DynamicParameterValue { get; set; }


        /// <summary>
        /// Extra values used when multiple values are enabled for this parameter.
        /// </summary>
        public virtual List<JobParameterMultipleValue> JobParameterMultipleValue { get; set; }

        #region Range Properties
        /// <summary>
        /// Gibt an, ob ein diskreter wert oder Bereich gefragt ist
        /// </summary>
        public string DiscreteOrRangeKind { get; set; }

        /// <summary>
        /// Range bounds, used when the range kind asks for a range instead of a single value.
        /// </summary>
        public DateTime? DateTimeRangeStart { get; set; }

        public DateTime? DateTimeRangeEnd { get; set; }

        public DateTime? DateRangeStart { get; set; }

        public DateTime? DateRangeEnd { get; set; }
        #endregion

        /// <summary>
        /// Starts the multiple-value list empty, so adding values needs no null check on a new
        /// parameter.
        /// </summary>
        public JobParameter()
        {
            // Only the multiple-value list is created here; the Job navigation stays null until
            // set or loaded.
            JobParameterMultipleValue = new List<JobParameterMultipleValue>();
        }
    }
}
