using ReportOrganizer.DAL.IRepositories;
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobRepository:IJobRepository
    {
        /// <summary>
        /// Контекст БД
        /// </summary>
        private ReportOrganizerContext _context;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="context">Контекст БД</param>
        public JobRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        /// <summary>
        /// Получение всех данных
        /// </summary>
        public IEnumerable<Job> GetAll()
        {
            // ToList runs the query now, so the caller gets an in-memory list that no longer
            // depends on the context.
            return _context.Job.Select(j => j).ToList();
        }

        /// <summary>
        /// Получение всех данных в запросе
        /// </summary>        
        public IQueryable<Job> GetAllQueryable()
        {
            return _context.Job.Select(j => j);
        }

        /// <summary>
        /// Получение всех данных в запросе
        /// </summary>        
        public IQueryable<Job> GetAllQueryableAsync()
        {
            // Despite the name, nothing runs here; the query is deferred until the caller
            // enumerates it.
            return _context.Job.Select(j => j);
        }

        /// <summary>
        /// Получение данных по ИД
        /// </summary>  
        public Job GetByID(int ID)
        {
            // Single throws when no job has this ID or when more than one matches, so callers must
            // be sure the ID exists; a missing ID is an exception, not null.
            return _context.Job.Where(j => j.ID == ID).Single();
        }

        /// <summary>
        /// Добавление сущности в БД
        /// </summary>        
        public void Add(Job  entity)
        {
            // Add and Remove only mark the entity in the context; nothing reaches the database
            // until the shared context saves.
            _context.Job.Add(entity);
        }

        /// <summary>
        /// Удаление сущности из БД
        /// </summary>        
        public void Delete(Job entity)
        {
            _context.Job.Remove(entity);
        }

    }
}
