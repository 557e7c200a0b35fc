/*
 * Wraps the context's JobParameterMultipleValue set in the same repository pattern as the two
 * classes above. One context, checked for null on construction, serves list, query and single-item
 * reads, and also stages inserts and removals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class JobParameterMultipleValueRepository : IJobParameterMultipleValueRepository
    {

        #region Constructors

        private ReportOrganizerContext _context;

        public JobParameterMultipleValueRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        #endregion
        #region Methods

        public IEnumerable<JobParameterMultipleValue> GetAll()
        {
            var allJobParameterMultipleValues = 
                from entity in _context.JobParameterMultipleValue
                select entity;

            // The list is filled before this method returns, so later changes to the table are not
            // reflected in it.
            return allJobParameterMultipleValues.ToList();
        }

        public IQueryable<JobParameterMultipleValue> GetAllQueryable()
        {
            var allJobParameterMultipleValues = 
                from entity in _context.JobParameterMultipleValue
                select entity;

            return allJobParameterMultipleValues;
        }

        /// <summary>
        /// Nothing asynchronous happens here: the deferred query is returned exactly as in
        /// GetAllQueryable.
        /// </summary>
        public IQueryable<JobParameterMultipleValue> GetAllQueryableAsync()
        {
            var allJobParameterMultipleValues = 
                from entity in _context.JobParameterMultipleValue
                select entity;

            return allJobParameterMultipleValues;
        }

        public JobParameterMultipleValue GetByID(int ID)
        {
            // With a duplicate or missing ID, Single throws rather than picking one row or
            // returning null.
            var jobParameterMultipleValueItem = 
                (from entity in _context.JobParameterMultipleValue
                 where entity.ID == ID
                 select entity).Single();

            return jobParameterMultipleValueItem;
        }
        #endregion


        #region IRepository Members

        /// <summary>
        /// No save is done here, so callers must persist the context's changes for the insert to
        /// take effect.
        /// </summary>
        public void Add(JobParameterMultipleValue entity)
        {
            _context.JobParameterMultipleValue.Add(entity);
            
        }

        public void Delete(JobParameterMultipleValue entity)
        {
            _context.JobParameterMultipleValue.Remove(entity);
        }




        #endregion
    }
}
