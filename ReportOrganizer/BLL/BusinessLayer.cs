/*
 * Wraps one Entity Framework context and exposes, for each stored type (jobs, their connections,
 * parameters, multiple parameter values, destinations, Excel format options, logs and settings),
 * the same set of operations: ordered list, filterable query, lookup by ID, add and delete. Each
 * operation builds a fresh repository over the shared Db context, so all repositories go through
 * one change tracker, and GetSetting shows the add-then-_SaveChanges order used to persist
 * changes. Queryable methods return deferred queries that run against Db only when enumerated, so
 * they must be consumed before Dispose releases the context. GetSetting treats the Setting table
 * as one row, and creates and saves a default row on first use.
 */
using ReportOrganizer.Model.Models;
using ReportOrganizer.DAL.IRepositories;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ReportOrganizer.DAL;
using ReportOrganizer.DAL.Repositories;
using ReportOrganizer.Model.ViewModels;
using System;
using System.Data.Entity;

namespace ReportOrganizer.BLL
{
    /// <summary>
    /// One instance owns one context for its whole lifetime, and Dispose releases it, so every
    /// entity and query obtained here belongs to that instance.
    /// </summary>
    public class BusinessLayer : IDisposable
    {
       
        /// <summary>
        /// Repositories are created from this property on every call, so assigning a new context
        /// switches all later calls to it; entities tracked by the previous context are not saved
        /// by the new one.
        /// </summary>
        public ReportOrganizerContext Db {get;set;}
        public BusinessLayer(string szConnectionString)
        {           
            Db = new ReportOrganizerContext(szConnectionString);
           
        }

      

        /// <summary>
        /// Commits every pending change in the shared context, not just those of one entity type,
        /// and returns the number of state entries written; starting at 0 and adding gives the same
        /// count. Failures from SaveChanges propagate to the caller.
        /// </summary>
        public int _SaveChanges()
        {
            int iResult = 0;

           
            iResult += this.Db.SaveChanges();
            

            return iResult;
        }

        /// <summary>
        /// Async counterpart of _SaveChanges; an Entity Framework context does not allow a second
        /// operation on it to start before this await completes.
        /// </summary>
        public async Task<int> SaveChangesAsync()
        {
            int iResult = 0;
           
            iResult += await this.Db.SaveChangesAsync();
            
            return iResult;
        }

        public void Dispose()
        {
           Db.Dispose();
        }

        /// <summary>
        /// Lets callers mark an entity, such as one edited while detached, as Modified, Deleted or
        /// another state; Entity Framework attaches a detached entity when its state is set, and
        /// the change is written at the next save.
        /// </summary>
        public void SetEntityState(object o,EntityState state)
        {
            Db.Entry(o).State = state;
        }



        //-- Job
        

        public List<Job> GetAllJob()
        {
            // Loads every Job through a repository on the shared context and returns them highest
            // ID first as a materialized list.
            JobRepository oJobRepository = new JobRepository(Db);
            return oJobRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<Job> GetAllJobQueryable(Expression<Func<Job, bool>> 
                predicate = null
            )
        {

            JobRepository oJobRepository = new JobRepository(Db);
            // The identity Select types oResult as IQueryable<Job>, so the filtered Where result
            // can be assigned back to the same variable.
            var oResult = oJobRepository.GetAllQueryable().Select(p => p);

            // A null predicate leaves the query unfiltered, so calling with no argument yields all
            // jobs; nothing runs until the caller enumerates the result.
            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public Job GetJobByID(int ID)
        {
            JobRepository oJobRepository = new JobRepository(Db);
            // IDs are matched by equality, so FirstOrDefault returns null when no job has this ID
            // rather than throwing.
            var oResult = oJobRepository.GetAllQueryable().Where(p => p.ID == ID);
            return oResult.FirstOrDefault();
        }

        public void AddJob(Job o)
        {
            JobRepository oJobRepository = new JobRepository(Db);
            // Goes through the same context as every other method, so the new job is written by
            // the next _SaveChanges or SaveChangesAsync on this instance.
            oJobRepository.Add(o);
        }
        public void DeleteJob(Job o)
        {
            JobRepository oJobRepository = new JobRepository(Db);
            // The job is handed to the repository as given; its removal from the database follows
            // the next save on this context.
            oJobRepository.Delete(o);
        }
        
        
        //--------------------------------------------
        //-- JobConnection
        

        public List<JobConnection> GetAllJobConnection()
        {
            JobConnectionRepository oJobConnectionRepository = new JobConnectionRepository(Db);
            // Same pattern as GetAllJob: every connection, highest ID first, loaded into a list.
            return oJobConnectionRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobConnection> GetAllJobConnectionQueryable(Expression<Func<JobConnection, bool>> 
                predicate = null
            )
        {

            JobConnectionRepository oJobConnectionRepository = new JobConnectionRepository(Db);
            // Identity projection keeps oResult an IQueryable so an optional Where can be
            // reassigned to it.
            var oResult = oJobConnectionRepository.GetAllQueryable().Select(p => p);

            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public JobConnection GetJobConnectionByID(int ID)
        {
            JobConnectionRepository oJobConnectionRepository = new JobConnectionRepository(Db);
            var oResult = oJobConnectionRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Returns null when no connection has the given ID.
            return oResult.FirstOrDefault();
        }

        public void AddJobConnection(JobConnection o)
        {
            JobConnectionRepository oJobConnectionRepository = new JobConnectionRepository(Db);
            oJobConnectionRepository.Add(o);
        }
        public void DeleteJobConnection(JobConnection o)
        {
            JobConnectionRepository oJobConnectionRepository = new JobConnectionRepository(Db);
            oJobConnectionRepository.Delete(o);
        }
        
        
        /// <summary>
        /// The predicate may be null, because GetAllJobConnectionQueryable skips the filter in that
        /// case and every connection is returned.
        /// </summary>
        public List<JobConnectionViewModel> GetAllJobConnectionViewModel(Expression<Func<JobConnection, bool>>
                predicate
            )
        {
            // Flattens each connection and its owning Job into one view model inside the query, so
            // the database returns only the listed columns and the Job navigation becomes a join;
            // for example, a predicate p => p.Job.ID == 5 yields one view model per connection of
            // job 5, highest connection ID first. The query runs at ToList, while the context is
            // still open.
            var oResult=GetAllJobConnectionQueryable(predicate).OrderByDescending(p => p.ID).Select(p => new JobConnectionViewModel()
            {
                DatabaseName=p.DatabaseName,
                ID=p.ID,
                IntegratedSecurity=p.IntegratedSecurity,
                JobActive=p.Job.Active,
                JobDatumLastExport=p.Job.DatumLastExport,
                JobDatumNextExportAfter=p.Job.DatumNextExportAfter,
                JobDescription=p.Job.Description,
                JobID=p.Job.ID,
                JobName=p.Job.Name,
                Password=p.Password,
                ServerName=p.ServerName,
                UserID=p.UserID
            
            });
            return oResult.ToList();
        }
       //--------------------------------------------
        //-- JobParameter
        

        public List<JobParameter> GetAllJobParameter()
        {
            JobParameterRepository oJobParameterRepository = new JobParameterRepository(Db);
            // Every job parameter, highest ID first, as a list.
            return oJobParameterRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobParameter> GetAllJobParameterQueryable(Expression<Func<JobParameter, bool>> 
                predicate = null
            )
        {

            JobParameterRepository oJobParameterRepository = new JobParameterRepository(Db);
            var oResult = oJobParameterRepository.GetAllQueryable().Select(p => p);

            // No predicate means every parameter is returned.
            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public JobParameter GetJobParameterByID(int ID)
        {
            JobParameterRepository oJobParameterRepository = new JobParameterRepository(Db);
            var oResult = oJobParameterRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Null when no parameter has this ID.
            return oResult.FirstOrDefault();
        }

        public void AddJobParameter(JobParameter o)
        {
            JobParameterRepository oJobParameterRepository = new JobParameterRepository(Db);
            // Persisted together with all other pending changes at the next save on this context.
            oJobParameterRepository.Add(o);
        }
        public void DeleteJobParameter(JobParameter o)
        {
            JobParameterRepository oJobParameterRepository = new JobParameterRepository(Db);
            oJobParameterRepository.Delete(o);
        }
        
        
        //--------------------------------------------
        //-- JobDestination
        

        public List<JobDestination> GetAllJobDestination()
        {
            JobDestinationRepository oJobDestinationRepository = new JobDestinationRepository(Db);
            // Every destination, highest ID first, as a list.
            return oJobDestinationRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobDestination> GetAllJobDestinationQueryable(Expression<Func<JobDestination, bool>> 
                predicate = null
            )
        {

            JobDestinationRepository oJobDestinationRepository = new JobDestinationRepository(Db);
            var oResult = oJobDestinationRepository.GetAllQueryable().Select(p => p);

            // A null predicate leaves every destination in the result.
            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public JobDestination GetJobDestinationByID(int ID)
        {
            JobDestinationRepository oJobDestinationRepository = new JobDestinationRepository(Db);
            var oResult = oJobDestinationRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Null when no destination has this ID.
            return oResult.FirstOrDefault();
        }

        public void AddJobDestination(JobDestination o)
        {
            JobDestinationRepository oJobDestinationRepository = new JobDestinationRepository(Db);
            oJobDestinationRepository.Add(o);
        }
        public void DeleteJobDestination(JobDestination o)
        {
            JobDestinationRepository oJobDestinationRepository = new JobDestinationRepository(Db);
            oJobDestinationRepository.Delete(o);
        }
        
        
        //--------------------------------------------
        //-- Log
        

        public List<Log> GetAllLog()
        {
            LogRepository oLogRepository = new LogRepository(Db);
            // Every log row ordered by ID, highest first; GetAllLogQueryable orders by Date
            // instead.
            return oLogRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<Log> GetAllLogQueryable(Expression<Func<Log, bool>> 
                predicate = null
            )
        {

            LogRepository oLogRepository = new LogRepository(Db);
            var oResult = oLogRepository.GetAllQueryable().Select(p => p);

            if (predicate != null)
                oResult = oResult.Where(predicate);

            // Ordering comes after the filter, so callers always receive matching logs newest Date
            // first; a further OrderBy applied by the caller replaces this order rather than
            // refining it.
            oResult = oResult.OrderByDescending(p => p.Date);

            return oResult;
        }

        public Log GetLogByID(int ID)
        {
            LogRepository oLogRepository = new LogRepository(Db);
            var oResult = oLogRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Null when no log has this ID.
            return oResult.FirstOrDefault();
        }

        public void AddLog(Log o)
        {
            LogRepository oLogRepository = new LogRepository(Db);
            oLogRepository.Add(o);
        }
        public void DeleteLog(Log o)
        {
            LogRepository oLogRepository = new LogRepository(Db);
            oLogRepository.Delete(o);
        }

        public void DeleteAllLog()
        {
            // Runs the SQL at once against the Logs table, outside the change tracker and without
            // a save; the table name must match the mapped table, and Log entities already loaded
            // in this context stay tracked after their rows are gone.
            this.Db.Database.ExecuteSqlCommand("DELETE FROM Logs");
        }

        //--------------------------------------------
        //-- Setting
        

        private List<Setting> GetAllSetting()
        {
            // This method, GetSettingByID and DeleteSetting are private, so outside this class
            // settings are reached through GetSetting, GetAllSettingQueryable and AddSetting.
            SettingRepository oSettingRepository = new SettingRepository(Db);
            return oSettingRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<Setting> GetAllSettingQueryable(Expression<Func<Setting, bool>> 
                predicate = null
            )
        {

            SettingRepository oSettingRepository = new SettingRepository(Db);
            var oResult = oSettingRepository.GetAllQueryable().Select(p => p);

            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        private Setting GetSettingByID(int ID)
        {
            SettingRepository oSettingRepository = new SettingRepository(Db);
            // Null when no setting has this ID.
            var oResult = oSettingRepository.GetAllQueryable().Where(p => p.ID == ID);
            return oResult.FirstOrDefault();
        }

        public void AddSetting(Setting o)
        {
            SettingRepository oSettingRepository = new SettingRepository(Db);
            oSettingRepository.Add(o);
        }
        private void DeleteSetting(Setting o)
        {
            SettingRepository oSettingRepository = new SettingRepository(Db);
            oSettingRepository.Delete(o);
        }

        /// <summary>
        /// Returns the first Setting row, creating it on first use, so callers never receive null.
        /// Because it calls _SaveChanges, any other pending changes in the context are committed at
        /// the same time.
        /// </summary>
        public Setting GetSetting()
        {
            // With no ordering, which row comes first is up to the database if the table holds
            // more than one.
            Setting oSetting = GetAllSettingQueryable().FirstOrDefault();
            if(oSetting == null)
            {
                // Default settings: startup and wake-up off, one delivery task, option 0 for empty
                // reports, plain-text mail, and subject and body templates containing a {jobname}
                // placeholder.
                oSetting = new Setting();
                oSetting.bStartOnStartup = false;
                oSetting.bWakeUp = false;
                oSetting.DeliveryTasks = 1;
                oSetting.EmptyReportNotifyBody = "Job {jobname} gelukt maar rapport bevat geen records.";
                oSetting.EmptyReportNotifySubject = "{jobname} gelukt";
                oSetting.EmptyReportHandlingOption = 0;
                oSetting.IsBodyHtml = false;
                AddSetting(oSetting);
                // Saving here gives the new row its key, so the next call finds it instead of
                // creating another default.
                this._SaveChanges();
            }

            // A stored value of 0 is raised to 1 and saved, so callers always receive at least one
            // delivery task; values above 0 are returned unchanged.
            if (oSetting.DeliveryTasks == 0)
            {
                oSetting.DeliveryTasks = 1;
                this._SaveChanges();
            }

            

            return oSetting;
        }

       
        //--------------------------------------------
        //-- JobParameterMultipleValue
        

        public List<JobParameterMultipleValue> GetAllJobParameterMultipleValue()
        {
            JobParameterMultipleValueRepository oJobParameterMultipleValueRepository = new JobParameterMultipleValueRepository(Db);
            // Every multiple-value entry, highest ID first, as a list.
            return oJobParameterMultipleValueRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobParameterMultipleValue> GetAllJobParameterMultipleValueQueryable(Expression<Func<JobParameterMultipleValue, bool>> 
                predicate = null
            )
        {

            JobParameterMultipleValueRepository oJobParameterMultipleValueRepository = new JobParameterMultipleValueRepository(Db);
            var oResult = oJobParameterMultipleValueRepository.GetAllQueryable().Select(p => p);

            // Without a predicate every entry is returned.
            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public JobParameterMultipleValue GetJobParameterMultipleValueByID(int ID)
        {
            JobParameterMultipleValueRepository oJobParameterMultipleValueRepository = new JobParameterMultipleValueRepository(Db);
            var oResult = oJobParameterMultipleValueRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Null when no entry has this ID.
            return oResult.FirstOrDefault();
        }

        public void AddJobParameterMultipleValue(JobParameterMultipleValue o)
        {
            JobParameterMultipleValueRepository oJobParameterMultipleValueRepository = new JobParameterMultipleValueRepository(Db);
            // Written at the next save on this context.
            oJobParameterMultipleValueRepository.Add(o);
        }
        public void DeleteJobParameterMultipleValue(JobParameterMultipleValue o)
        {
            JobParameterMultipleValueRepository oJobParameterMultipleValueRepository = new JobParameterMultipleValueRepository(Db);
            oJobParameterMultipleValueRepository.Delete(o);
        }
        
        
        //--------------------------------------------
        //-- JobDestinationExcelFormatOption
        

        public List<JobDestinationExcelFormatOption> GetAllJobDestinationExcelFormatOption()
        {
            JobDestinationExcelFormatOptionRepository oJobDestinationExcelFormatOptionRepository = new JobDestinationExcelFormatOptionRepository(Db);
            // Every Excel format option, highest ID first, as a list.
            return oJobDestinationExcelFormatOptionRepository.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobDestinationExcelFormatOption> GetAllJobDestinationExcelFormatOptionQueryable(Expression<Func<JobDestinationExcelFormatOption, bool>> 
                predicate = null
            )
        {

            JobDestinationExcelFormatOptionRepository oJobDestinationExcelFormatOptionRepository = new JobDestinationExcelFormatOptionRepository(Db);
            var oResult = oJobDestinationExcelFormatOptionRepository.GetAllQueryable().Select(p => p);

            // A null predicate returns every format option.
            if (predicate != null)
                oResult = oResult.Where(predicate);

            return oResult;
        }

        public JobDestinationExcelFormatOption GetJobDestinationExcelFormatOptionByID(int ID)
        {
            JobDestinationExcelFormatOptionRepository oJobDestinationExcelFormatOptionRepository = new JobDestinationExcelFormatOptionRepository(Db);
            var oResult = oJobDestinationExcelFormatOptionRepository.GetAllQueryable().Where(p => p.ID == ID);
            // Null when no format option has this ID.
            return oResult.FirstOrDefault();
        }

        public void AddJobDestinationExcelFormatOption(JobDestinationExcelFormatOption o)
        {
            JobDestinationExcelFormatOptionRepository oJobDestinationExcelFormatOptionRepository = new JobDestinationExcelFormatOptionRepository(Db);
            oJobDestinationExcelFormatOptionRepository.Add(o);
        }
        public void DeleteJobDestinationExcelFormatOption(JobDestinationExcelFormatOption o)
        {
            JobDestinationExcelFormatOptionRepository oJobDestinationExcelFormatOptionRepository = new JobDestinationExcelFormatOptionRepository(Db);
            // Like the other deletes, the removal goes through the shared context and is completed
            // by the next save on this instance.
            oJobDestinationExcelFormatOptionRepository.Delete(o);
        }

    }
}
