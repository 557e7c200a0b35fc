/*
 * Exposes the context's JobDestinationExcelFormatOption set as a repository. Reads come back as a
 * materialized list, as a deferred query, or as a single row looked up by ID. Add and Delete only
 * stage changes on the context passed to the constructor; every method shares that context, and
 * none of them saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class JobDestinationExcelFormatOptionRepository : IJobDestinationExcelFormatOptionRepository
    {

        #region Constructors

        private ReportOrganizerContext _context;

        public JobDestinationExcelFormatOptionRepository(ReportOrganizerContext context)
        {
            // Rejecting null here lets every method below use _context without checking it.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        #endregion
        #region Methods

        public IEnumerable<JobDestinationExcelFormatOption> GetAll()
        {
            var allJobDestinationExcelFormatOptions = 
                from entity in _context.JobDestinationExcelFormatOption
                select entity;

            // ToList runs the query now and copies the rows into a list, unlike the two methods
            // below, which return the query unexecuted.
            return allJobDestinationExcelFormatOptions.ToList();
        }

        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryable()
        {
            var allJobDestinationExcelFormatOptions = 
                from entity in _context.JobDestinationExcelFormatOption
                select entity;

            return allJobDestinationExcelFormatOptions;
        }

        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryableAsync()
        {
            var allJobDestinationExcelFormatOptions = 
                from entity in _context.JobDestinationExcelFormatOption
                select entity;

            return allJobDestinationExcelFormatOptions;
        }

        public JobDestinationExcelFormatOption GetByID(int ID)
        {
            // Single throws if no row has this ID or if more than one does; for example, an ID
            // missing from the table raises an exception instead of returning null.
            var jobDestinationExcelFormatOptionItem = 
                (from entity in _context.JobDestinationExcelFormatOption
                 where entity.ID == ID
                 select entity).Single();

            return jobDestinationExcelFormatOptionItem;
        }
        #endregion


        #region IRepository Members

        public void Add(JobDestinationExcelFormatOption entity)
        {
            _context.JobDestinationExcelFormatOption.Add(entity);
            
        }

        public void Delete(JobDestinationExcelFormatOption entity)
        {
            _context.JobDestinationExcelFormatOption.Remove(entity);
        }




        #endregion
    }
}
