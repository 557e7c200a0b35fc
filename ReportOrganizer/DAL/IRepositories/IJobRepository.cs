/*
 * Data access for Job entities, with a queryable view added.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobRepository : IRepository<Job>
    {
        IQueryable<Job> GetAllQueryable();        
    }
}
