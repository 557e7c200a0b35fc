namespace ReportOrganizer.WinFrm
{
    using ReportOrganizer.BLL;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Main group of functions used as methods from any place from whole application
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// All database reads and writes in this class go through this business layer. Log entries
        /// and other changes share its pending-change set until the next save.
        /// </summary>
        private BusinessLayer businessLayer;

        #region PARTS
        /// <summary>
        /// Default return Value = -1
        /// </summary>
        /// <param name="month"></param>
        /// <param name="job"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetFirstMonthOffset(int month, Model.Models.Job job)
        {
            // month is the current month, 1 to 12. Each case checks the job's month flags in
            // calendar order from that month onward, wrapping past December into January. It
            // returns how many months ahead the first selected month lies, so 0 means the current
            // month is selected. For example, with month 11 and only Feb selected, Nov, Dec and
            // Jan are skipped and the result is 3. Any month outside 1 to 12 skips every case and
            // gets -1.
            switch (month)
            {
                case 1:
                    // The "== true" comparison counts every value other than true as not selected.
                    // The order of this if/else chain is what makes the nearest selected month
                    // win, so keep each case's sequence rotated to start at its own month.
                    if (job.Monthly_Month_Jan == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 11;
                    }
                    // Reached only when no month flag is set, which leads to the -1 result below.
                    break;
                case 2:
                    if (job.Monthly_Month_Feb == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 11;
                    }
                    break;
                case 3:
                    if (job.Monthly_Month_Mar == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 11;
                    }
                    break;
                case 4:
                    if (job.Monthly_Month_Apr == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 11;
                    }
                    break;
                case 5:
                    if (job.Monthly_Month_May == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 11;
                    }
                    break;
                case 6:
                    if (job.Monthly_Month_Jun == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 11;
                    }
                    break;
                case 7:
                    if (job.Monthly_Month_Jul == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 11;
                    }
                    break;
                case 8:
                    if (job.Monthly_Month_Aug == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 11;
                    }
                    break;
                case 9:
                    if (job.Monthly_Month_Sep == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 11;
                    }
                    break;
                case 10:
                    if (job.Monthly_Month_Oct == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 11;
                    }
                    break;
                case 11:
                    if (job.Monthly_Month_Nov == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Dec == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 11;
                    }
                    break;
                case 12:
                    if (job.Monthly_Month_Dec == true)
                    {
                        return 0;
                    }
                    else if (job.Monthly_Month_Jan == true)
                    {
                        return 1;
                    }
                    else if (job.Monthly_Month_Feb == true)
                    {
                        return 2;
                    }
                    else if (job.Monthly_Month_Mar == true)
                    {
                        return 3;
                    }
                    else if (job.Monthly_Month_Apr == true)
                    {
                        return 4;
                    }
                    else if (job.Monthly_Month_May == true)
                    {
                        return 5;
                    }
                    else if (job.Monthly_Month_Jun == true)
                    {
                        return 6;
                    }
                    else if (job.Monthly_Month_Jul == true)
                    {
                        return 7;
                    }
                    else if (job.Monthly_Month_Aug == true)
                    {
                        return 8;
                    }
                    else if (job.Monthly_Month_Sep == true)
                    {
                        return 9;
                    }
                    else if (job.Monthly_Month_Oct == true)
                    {
                        return 10;
                    }
                    else if (job.Monthly_Month_Nov == true)
                    {
                        return 11;
                    }
                    break;
            }
            // -1 means either no month is selected on the job or the month argument was not in 1
            // to 12. Callers have to tell these apart on their own.
            return -1;
        }
        #endregion

        /// <summary>
        /// Writes one short log entry with the current time, a name and a status. The entry is
        /// saved immediately through the business layer, so every call makes one database round
        /// trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string szName, string szStatus)
        {
            Model.Models.Log log = new Model.Models.Log();
            log.Date = System.DateTime.Now;
            log.Name = szName;
            log.Status = szStatus;
            // The executing assembly's version, name and file creation time are read on every
            // call. They tell which build wrote each entry.
            log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            // This is the file system creation time of the assembly file on disk, not its build
            // time. Copying the file can change it.
            log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
            // The entry is added and saved in the same statement. Any pending changes already
            // tracked by businessLayer are saved along with it.
            businessLayer.AddLog(log); businessLayer._SaveChanges();
        }

        /// <summary>
        /// Same as Log, but it also records controller, action, job name, job id, free text and
        /// five generic parameters P1 to P5. jobId may be null for entries not tied to a job.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteDetailedLog(string name, string jobName, int? jobId, string p1, string p2, string p3, string p4, string p5, string controller, string action, string text, string status)
        {
            Model.Models.Log log = new Model.Models.Log();
            log.Date = System.DateTime.Now;
            log.Name = name;
            log.Text = text;
            log.Controller = controller;
            log.Action = action;
            log.JobName = jobName;
            log.JobID = jobId;
            log.P1 = p1;
            log.P2 = p2;
            log.P3 = p3;
            log.P4 = p4;
            log.P5 = p5;
            log.Status = status;
            log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
            // The save commits this entry together with anything else pending in businessLayer.
            businessLayer.AddLog(log); businessLayer._SaveChanges();
        }

        /// <summary>
        /// Returns false when testName contains any character that Path.GetInvalidFileNameChars
        /// reports for the current platform, and true otherwise. An empty name has no character to
        /// match, so it returns true. A null name throws from Regex.IsMatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValidFilename(string testName)
        {
            // The invalid characters are wrapped by two looked-up strings around the escaped set.
            // Regex.Escape is needed because the list can contain characters with regex meaning,
            // such as backslash, that would otherwise break the pattern or change what matches.
            Regex containsABadCharacter = new Regex(ResourceStrings.ResourceStrings.LookupString(58858) + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + ResourceStrings.ResourceStrings.LookupString(43162));
            // A single match anywhere in the name is enough to reject it.
            if (containsABadCharacter.IsMatch(testName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes every log entry and then commits the deletion through the main form's
        /// SaveChanges, using this manager's business layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteAllLog()
        {
            // The deletion is only queued by businessLayer.DeleteAllLog. It reaches the database
            // through the SaveChanges call that follows.
            businessLayer.DeleteAllLog(); AppState.ApplicationContext.Instance.GetSettings().mainForm.SaveChanges(businessLayer);
        }

        /// <summary>
        /// Registers an Entity Framework initializer that upgrades the schema to the latest
        /// migration. SetInitializer only records the strategy. The upgrade itself runs when a
        /// ReportOrganizerContext is first initialized in this application domain, not at this
        /// line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MigrateDatabaseToLatestVersion()
        {
            // The configuration's TargetDatabase points the migrator at the connection string from
            // the application settings. The second argument to DbConnectionInfo is the provider
            // invariant name.
            Mig.Migrations.Configuration configuration = new Mig.Migrations.Configuration();
            configuration.TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(AppState.ApplicationContext.Instance.GetSettings().ConnectionString, ResourceStrings.ResourceStrings.LookupString(59810));
            // Passing false for useSuppliedContext makes the initializer connect using the
            // configuration's TargetDatabase. It does not use the connection of whichever context
            // instance triggers initialization.
            System.Data.Entity.Database.SetInitializer(new System.Data.Entity.MigrateDatabaseToLatestVersion<Model.Models.ReportOrganizerContext, Mig.Migrations.Configuration>(false, configuration));
            // The Action field records which database was targeted, with the password removed by
            // MaskConnectionString. AssemblyCreationTime is set to the current time here, not to
            // the assembly file's creation time as in Log.
            businessLayer.AddLog(new Model.Models.Log() { Name = ResourceStrings.ResourceStrings.LookupString(58878), Action = MaskConnectionString(AppState.ApplicationContext.Instance.GetSettings().ConnectionString), Date = System.DateTime.Now, AssemblyCreationTime = System.DateTime.Now });
            // Saved at once, so the migration entry is persisted even if nothing else is saved
            // afterwards.
            businessLayer._SaveChanges();
        }

        /// <summary>
        /// Returns the connection string without its Password entry, so credentials are not written
        /// to the log table. The builder parses the string and rebuilds it, so key order and
        /// spelling in the result may differ from the input.
        /// </summary>
        private static string MaskConnectionString(string connectionString)
        {
            try
            {
                System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
                // Remove does nothing and raises no error when the string has no Password entry.
                builder.Remove("Password");
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    }
}
