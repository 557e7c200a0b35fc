/*
 * Generic data-access contract each repository here extends; T must be a class.
 */
using System.Collections.Generic;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IRepository<T> where T : class
    {
        IEnumerable<T> GetAll();
        T GetByID(int iID);
        void Add(T entity);
        void Delete(T entity);
    }
}
