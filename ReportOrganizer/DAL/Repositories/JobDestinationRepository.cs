/*
 * Gives data access to the JobDestination set of the context passed to the constructor. GetAll
 * loads every row into a list, and the two queryable methods hand back the unexecuted query for
 * callers to filter further. GetByID demands exactly one match, and Add and Delete change only the
 * context's tracked state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class JobDestinationRepository : IJobDestinationRepository
    {

        #region Constructors

        private ReportOrganizerContext _context;

        public JobDestinationRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        #endregion
        #region Methods

        public IEnumerable<JobDestination> GetAll()
        {
            var allJobDestinations = 
                from entity in _context.JobDestination
                select entity;

            return allJobDestinations.ToList();
        }

        public IQueryable<JobDestination> GetAllQueryable()
        {
            var allJobDestinations = 
                from entity in _context.JobDestination
                select entity;

            // The query is returned unexecuted, so filters a caller adds become part of it; it
            // runs only when enumerated and needs the context still alive.
            return allJobDestinations;
        }

        /// <summary>
        /// Same body as GetAllQueryable; the query is built and returned synchronously.
        /// </summary>
        public IQueryable<JobDestination> GetAllQueryableAsync()
        {
            var allJobDestinations = 
                from entity in _context.JobDestination
                select entity;

            return allJobDestinations;
        }

        public JobDestination GetByID(int ID)
        {
            var jobDestinationItem = 
                (from entity in _context.JobDestination
                 where entity.ID == ID
                 select entity).Single();

            return jobDestinationItem;
        }
        #endregion


        #region IRepository Members

        public void Add(JobDestination entity)
        {
            _context.JobDestination.Add(entity);
            
        }

        /// <summary>
        /// Removal is only staged; nothing here saves the context.
        /// </summary>
        public void Delete(JobDestination entity)
        {
            _context.JobDestination.Remove(entity);
        }




        #endregion
    }
}
