using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Scheduled export job with its report file, mail texts, schedule fields and empty-report
    /// handling; children hang off it by JobID.
    /// </summary>
    public class Job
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
        /// Property Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Property Reportname mit Path
        /// </summary>
        public string SourceFile { get; set; }

        /// <summary>
        /// Lazy-loaded child lists; they stay null on a new instance until assigned.
        /// </summary>
        public virtual List<JobParameter> JobParameter { get; set; }

        public virtual List<JobConnection> JobConnection { get; set; }

        public virtual List<JobDestination> JobDestination { get; set; }

        #region Mail Properties
        /// <summary>
        /// Property Mail From
        /// </summary>
        public string MailFrom { get; set; }

        /// <summary>
        /// Property Mail To
        /// </summary>
        public string MailTo { get; set; }

        /// <summary>
        /// Property Mail Cc
        /// </summary>
        public string MailCc { get; set; }

        /// <summary>
        /// Property Mail Bcc
        /// </summary>
        public string MailBcc { get; set; }

        /// <summary>
        /// Property Mail Subject
        /// </summary>
        public string MailSubject { get; set; }

        /// <summary>
        /// Property Mail Text
        /// </summary>
        public string MailTextHml { get; set; }

        #endregion
        /// <summary>
        /// Property Active
        /// </summary>
        public Boolean Active { get; set; }

        /// <summary>
        /// Property RunOnStartup
        /// </summary>
        public Boolean? RunOnStartup { get; set; }

        #region DatumLastExport
        /// <summary>
        /// Time of the last completed export, null before the first run.
        /// </summary>
        public DateTime? DatumLastExport { get; set; }

        /// <summary>
        /// The job is due once this time has passed; null leaves it unset.
        /// </summary>
        public DateTime? DatumNextExportAfter { get; set; }
        #endregion

        #region Schedule

        /// <summary>
        /// Stored as strings, so any parsing into times or counts happens outside this model.
        /// </summary>
        public string Häufigkeit_EinmaligUhrzeit { get; set; }

        public string Alle_x_Minuten { get; set; }

        public string Alle_x_Stunden { get; set; }

        #region EveryMinute

        /// <summary>
        /// E*: True = jede Minute ausführen
        /// </summary>
        public Boolean? EveryMinute_IsEveryMinute { get; set; }
        /// <summary>
        /// E*: Jede x-te Minute ausführen
        /// </summary>
        public int? EveryMinute_Every_x_Minute { get; set; }
        /// <summary>
        /// E*: var searchDateTime, von wo an die Minuten geprüft werden sollen. Es kommt immer der 1.1.1900 im DateTimePicker, wenn EveryMinute nicht verwendet wird.
        /// </summary>
        public DateTime? EveryMinute_DateTime { get; set; }
        #endregion EveryMinute

        #region Hourly

        /// <summary>
        /// S*: True = jede Stunde ausführen
        /// </summary>
        public Boolean? Hourly_IsHourly { get; set; }
        /// <summary>
        /// S*: Jede x-te Stunde ausführen
        /// </summary>
        public int? Hourly_Every_x_Hour { get; set; }
        /// <summary>
        ///S* var searchDateTime, von wo an die Stunden geprüft werden sollen
        /// </summary>
        public DateTime? Hourly_DateTime { get; set; }
        #endregion Hourly

        #region Day
        /// <summary>
        /// A*: True = einmalig zur ausgewählten Zeit ausführen
        /// </summary>
        public Boolean? Day_IsDay { get; set; }

        /// <summary>
        /// A*: DateTime Picker mit default 1.1.900 00:00:00
        /// </summary>
        public DateTime? Day_DateTime { get; set; }
        #endregion Day

        #region Daily
        /// <summary>
        /// T*: True = einmalig zur ausgewählten Zeit ausführen
        /// </summary>
        public Boolean? Daily_IsDaily { get; set; }

        /// <summary>
        /// T*: Jeden x-ten Tag zur ausgewählten Zeit ausführen
        /// </summary>
        public int? Daily_Every_x_Day { get; set; }

        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Monday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Tuesday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Wednesday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Thursday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Friday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Saturday { get; set; }
        /// <summary>
        /// T*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Daily_Weekday_Sunday { get; set; }

        /// <summary>
        /// T*: Definiert die Zeit, zu deren Zeitpunkt der Job ausgeführt wird.
        /// </summary>
        public DateTime? Daily_Time { get; set; }
        #endregion Daily

        #region Weekly
        /// <summary>
        /// W*: True = einmalig zur ausgewählten Zeit ausführen
        /// </summary>
        public Boolean? Weekly_IsWeekly { get; set; }

        /// <summary>
        /// W*: Jede x-te Woche zur ausgewählten Zeit ausführen
        /// </summary>
        public int? Weekly_Every_x_Week { get; set; }

        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Monday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Tuesday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Wednesday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Thursday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Friday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Saturday { get; set; }
        /// <summary>
        /// W*: Zu den ausgewählten Wochentagen ausführen
        /// </summary>
        public Boolean? Weekly_Weekday_Sunday { get; set; }

        /// <summary>
        /// W*: Definiert die Zeit, zu deren Zeitpunkt der Job ausgeführt wird.
        /// </summary>
        public DateTime? Weekly_Time { get; set; }
        #endregion Weekly

        #region Monthly
        /// <summary>
        /// M*: True = einmalig zur ausgewählten Zeit ausführen
        /// </summary>
        public Boolean? Monthly_IsMonthly { get; set; }

        /// <summary>
        /// M*: Jeden x-ten Tag des Monats zur ausgewählten Zeit ausführen
        /// </summary>
        public int? Monthly_Every_x_DayOfMonth { get; set; }

        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Jan { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Feb { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Mar { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Apr { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_May { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Jun { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Jul { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Aug { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Sep { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Oct { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Nov { get; set; }
        /// <summary>
        /// M*: Zu den ausgewählten Monaten ausführen
        /// </summary>
        public Boolean? Monthly_Month_Dec { get; set; }
        /// <summary>
        /// M*: Definiert die Zeit, zu deren Zeitpunkt der Job ausgeführt wird.
        /// </summary>
        public DateTime? Monthly_Time { get; set; }
        /// <summary>
        /// M*: Bei True wird der letzte Tag des Monats verwendet, unabhängig vom Monat wird der letzte Tag des Monats gewählt
        /// </summary>
        public Boolean? Monthly_IsLastDayOfMonth { get; set; }
        #endregion Monthly
        #endregion Schedule
        #region Empty Report Handling

        /// <summary>
        /// Per-job counterpart of the setting with the same name; the numbers' meanings are not
        /// defined in this model.
        /// </summary>
        public int EmptyReportHandlingOption { get; set; }

        /// <summary>
        /// Subject and body used when an empty report triggers a notice.
        /// </summary>
        public string EmptyReportNotifySubject { get; set; }

        public string EmptyReportNotifyBody { get; set; }
        #endregion
        #endregion
    }
}
