/*
 * Exposes the Log set of the injected ReportOrganizerContext for listing, querying, lookup by ID,
 * and staging inserts or removals, in the same shape as the other repositories here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class LogRepository : ILogRepository
    {
        ReportOrganizerContext context;
        
        public LogRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this.context = context;
        }

		public IEnumerable<Log> GetAll()
		{			
			// ToList executes the query now, so the returned list is a snapshot and rows added to
			// the context later do not appear in it.
			return context.Log.Select(c => c).ToList();
		}

        public IQueryable<Log> GetAllQueryable()
		{			
			return context.Log.Select(c => c);
		}

        public IQueryable<Log> GetAllQueryableAsync()
		{			
            return context.Log.Select(c => c);
		}

        public Log GetByID(int ID)
		{			
			return context.Log.Where(c => c.ID == ID).Single();
		}
		
		public void Add(Log entity)
        {
            context.Log.Add(entity);
        }

        public void Delete(Log entity)
        {
            context.Log.Remove(entity);
		} 
	}
}
