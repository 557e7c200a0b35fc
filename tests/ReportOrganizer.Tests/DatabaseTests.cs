/*
 * These tests run the program's BusinessLayer against a SQLite file that does not exist until the
 * first connection opens it. xUnit makes one FreshDatabaseFile for the whole DatabaseTests class
 * and disposes it after the class has run. So every test shares one database, and no test may rely
 * on another having run first. Each test finds its own rows through the job id it saved, or checks
 * data that only one row can hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// A database file that does not exist yet, in the temp folder; the SQLite connection factory
    /// (App.config) creates it with the tables of Schema.sql on first use.
    /// </summary>
    public sealed class FreshDatabaseFile : IDisposable
    {
        public FreshDatabaseFile()
        {
            // The "N" format gives 32 hex digits without dashes, so each run gets its own file
            // name in the temp folder.
            FilePath = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests." + Guid.NewGuid().ToString("N") + ".sqlite");
            // The SQLite connection factory takes this as a connection string, because it holds
            // '=', rather than as a file name beside the program.
            ConnectionString = "Data Source=" + FilePath;
        }

        public string FilePath { get; }

        public string ConnectionString { get; }

        public void Dispose()
        {
            // File.Delete does not throw when the file was never created, for example if no test
            // opened a connection.
            File.Delete(FilePath);
        }
    }

    /// <summary>
    /// The program's data access (BusinessLayer, repositories, EF6) on the SQLite database.
    /// </summary>
    public class DatabaseTests : IClassFixture<FreshDatabaseFile>
    {
        /// <summary>
        /// This is the same string for every test of the class, because it comes from the shared
        /// fixture.
        /// </summary>
        private readonly string connectionString;

        public DatabaseTests(FreshDatabaseFile database)
        {
            connectionString = database.ConnectionString;
        }

        /// <summary>
        /// NewJob builds a job with one parameter carrying one extra value, one connection, and one
        /// destination with Excel options. The read-back assertions count and compare these one to
        /// one.
        /// </summary>
        private static Job NewJob(string name)
        {
            return new Job
            {
                Name = name,
                Description = "monthly sales",
                Active = true,
                DatumNextExportAfter = new DateTime(2016, 1, 1, 6, 30, 0),
                JobParameter = new List<JobParameter>
                {
                    new JobParameter
                    {
                        // This collection initializer adds to the list the property already holds;
                        // it does not assign a new list.
                        Name = "Region", Type = "Text", Value = "North",
                        JobParameterMultipleValue = { new JobParameterMultipleValue { Type = "Text", Value = "South" } }
                    }
                },
                JobConnection = new List<JobConnection>
                {
                    new JobConnection { ServerName = "srv", DatabaseName = "sales", UserID = "sa", IntegratedSecurity = false }
                },
                JobDestination = new List<JobDestination>
                {
                    new JobDestination
                    {
                        szPath = "out", szFileName = "sales", FormatExcelDataOnly = true,
                        JobDestinationExcelFormatOption = new JobDestinationExcelFormatOption { ExcelConstantColumnWidth = 12.5, ShowGroupOutlines = true }
                    }
                }
            };
        }

        /// <summary>
        /// The id is read after _SaveChanges, once the stored row's key has been set. The tests
        /// then read through a different BusinessLayer instance.
        /// </summary>
        private int SaveJob(string name)
        {
            using (var bll = new BusinessLayer(connectionString))
            {
                Job job = NewJob(name);
                bll.AddJob(job);
                bll._SaveChanges();
                return job.ID;
            }
        }

        [Fact]
        public void JobSavedWithItsChildren_ReadsBackWithThem()
        {
            int id = SaveJob("Sales");

            using (var bll = new BusinessLayer(connectionString))
            {
                Job job = bll.GetJobByID(id);
                Assert.Equal("Sales", job.Name);
                JobParameter parameter = Assert.Single(job.JobParameter);
                Assert.Equal("North", parameter.Value);
                Assert.Equal("South", Assert.Single(parameter.JobParameterMultipleValue).Value);
                Assert.Equal("sales", Assert.Single(job.JobConnection).DatabaseName);
                JobDestination destination = Assert.Single(job.JobDestination);
                Assert.True(destination.FormatExcelDataOnly);
                Assert.Equal(12.5, destination.JobDestinationExcelFormatOption.ExcelConstantColumnWidth);
            }
        }

        /// <summary>
        /// The first block creates the default row, then stores DeliveryTasks = 0. The second block
        /// expects GetSetting to return 1 again and expects no second row. The third block reads
        /// the row without GetSetting, so it passes only if the value 1 was written to the
        /// database.
        /// </summary>
        [Fact]
        public void GetSetting_CreatesTheDefaultRowOnce_AndLiftsDeliveryTasksZeroToOne()
        {
            using (var bll = new BusinessLayer(connectionString))
            {
                Setting setting = bll.GetSetting();
                Assert.Equal(1, setting.DeliveryTasks);
                Assert.Equal("{jobname} gelukt", setting.EmptyReportNotifySubject);
                setting.DeliveryTasks = 0;
                bll._SaveChanges();
            }

            using (var bll = new BusinessLayer(connectionString))
            {
                Assert.Equal(1, bll.GetSetting().DeliveryTasks);
                Assert.Equal(1, bll.GetAllSettingQueryable().Count());
            }

            using (var bll = new BusinessLayer(connectionString))
            {
                Assert.Equal(1, bll.GetAllSettingQueryable().Single().DeliveryTasks);
            }
        }

        [Fact]
        public void GetAllJobConnectionViewModel_CarriesTheJobsFields()
        {
            int id = SaveJob("Orders");

            using (var bll = new BusinessLayer(connectionString))
            {
                // Filtering by JobID keeps out jobs saved by other tests in the shared database.
                // Single also checks that the one connection of NewJob gives exactly one row.
                var row = Assert.Single(bll.GetAllJobConnectionViewModel(c => c.JobID == id));
                Assert.Equal(id, row.JobID);
                Assert.Equal("Orders", row.JobName);
                Assert.Equal("monthly sales", row.JobDescription);
                Assert.True(row.JobActive);
                Assert.Equal(new DateTime(2016, 1, 1, 6, 30, 0), row.JobDatumNextExportAfter);
                Assert.Equal("srv", row.ServerName);
            }
        }
    }
}
