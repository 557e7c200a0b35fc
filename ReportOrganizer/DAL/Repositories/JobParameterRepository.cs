/*
 * Gives the same access pattern over the JobParameter set of the injected context, exposed through
 * IParameterRepository. Reads either build a list at once or return a deferred query, and Add and
 * Delete only mark entities on the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class JobParameterRepository : IParameterRepository
    {
        ReportOrganizerContext context;
        
        public JobParameterRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this.context = context;
        }

		public IEnumerable<JobParameter> GetAll()
		{			
			return context.JobParameter.Select(c => c).ToList();
		}

        public IQueryable<JobParameter> GetAllQueryable()
		{			
			return context.JobParameter.Select(c => c);
		}

        public IQueryable<JobParameter> GetAllQueryableAsync()
		{			
            // Returns the same deferred query as GetAllQueryable, and nothing runs until the
            // caller enumerates it.
            return context.JobParameter.Select(c => c);
		}

        public JobParameter GetByID(int ID)
		{			
			return context.JobParameter.Where(c => c.ID == ID).Single();
		}
		
		public void Add(JobParameter entity)
        {
            context.JobParameter.Add(entity);
        }

        public void Delete(JobParameter entity)
        {
            context.JobParameter.Remove(entity);
		} 
	}
}
