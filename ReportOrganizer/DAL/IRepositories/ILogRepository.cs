/*
 * Data access for Log entries, with a queryable view added.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface ILogRepository : IRepository<Log>
    {
        IQueryable<Log> GetAllQueryable();
    }
}
