/*
 * Provides list, query, ID lookup, add and remove operations over the Setting set of an injected
 * ReportOrganizerContext, holding no state beyond that context reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;


namespace ReportOrganizer.DAL.Repositories
{
    public class SettingRepository : ISettingRepository
    {
        ReportOrganizerContext context;
        
        public SettingRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this.context = context;
        }

		public IEnumerable<Setting> GetAll()
		{			
			return context.Setting.Select(c => c).ToList();
		}

        public IQueryable<Setting> GetAllQueryable()
		{			
			return context.Setting.Select(c => c);
		}

        public IQueryable<Setting> GetAllQueryableAsync()
		{			
            return context.Setting.Select(c => c);
		}

        public Setting GetByID(int ID)
		{			
			// Where plus Single filters by ID and requires exactly one match, so a missing or
			// duplicated ID throws InvalidOperationException.
			return context.Setting.Where(c => c.ID == ID).Single();
		}
		
		public void Add(Setting entity)
        {
            context.Setting.Add(entity);
        }

        /// <summary>
        /// Remove only marks the entity on the context, and no save is issued here.
        /// </summary>
        public void Delete(Setting entity)
        {
            context.Setting.Remove(entity);
		} 
	}
}
