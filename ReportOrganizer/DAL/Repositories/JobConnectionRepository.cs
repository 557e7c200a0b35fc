/*
 * Wraps the JobConnection set of a shared ReportOrganizerContext. GetAll runs the query at once,
 * the queryable methods return deferred queries for callers to refine, and Add and Delete only
 * stage changes, with no save issued here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class JobConnectionRepository : IJobConnectionRepository
    {
        ReportOrganizerContext context;
        
        public JobConnectionRepository(ReportOrganizerContext context)
        {
            // Rejecting null here keeps every later method free of null checks on context.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this.context = context;
        }

		public IEnumerable<JobConnection> GetAll()
		{			
			return context.JobConnection.Select(c => c).ToList();
		}

        public IQueryable<JobConnection> GetAllQueryable()
		{			
			return context.JobConnection.Select(c => c);
		}

        public IQueryable<JobConnection> GetAllQueryableAsync()
		{			
            return context.JobConnection.Select(c => c);
		}

        public JobConnection GetByID(int ID)
		{			
			// Single throws when zero or several rows match, so an unknown ID ends in an exception
			// rather than null.
			return context.JobConnection.Where(c => c.ID == ID).Single();
		}
		
		public void Add(JobConnection entity)
        {
            context.JobConnection.Add(entity);
        }

        public void Delete(JobConnection entity)
        {
            context.JobConnection.Remove(entity);
		} 
	}
}
