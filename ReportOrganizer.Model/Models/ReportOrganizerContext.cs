/*
 * Maps the job, connection, parameter, destination, log, setting and Excel option entities to
 * database tables through Entity Framework, with one DbSet per entity. The model builder drops the
 * cascade-delete conventions, so deleting a parent row does not remove its dependent rows by
 * convention.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace ReportOrganizer.Model.Models
{
    public class ReportOrganizerContext : DbContext
    {
        #region Constructors

        public ReportOrganizerContext() : base()
        {
        }

        /// <summary>
        /// Passes the connection string to the base DbContext; only this constructor sets lazy
        /// loading explicitly.
        /// </summary>
        public ReportOrganizerContext(string connectionString) : base(connectionString)
        {
            // Default Setting
            this.Configuration.LazyLoadingEnabled = true;
        }

        #endregion

        public virtual DbSet<Job> Job { get; set; }
        public virtual DbSet<JobConnection> JobConnection { get; set; }
        public virtual DbSet<JobParameter> JobParameter { get; set; }
        public virtual DbSet<JobDestination> JobDestination { get; set; }
        public virtual DbSet<Log> Log { get; set; }
        public virtual DbSet<Setting> Setting { get; set; }
        public virtual DbSet<JobParameterMultipleValue> JobParameterMultipleValue { get; set; }
        public virtual DbSet<JobDestinationExcelFormatOption> JobDestinationExcelFormatOption { get; set; }


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Keeps table names equal to class names, so Job maps to table Job rather than Jobs.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

            base.OnModelCreating(modelBuilder);
        }
    }
}
