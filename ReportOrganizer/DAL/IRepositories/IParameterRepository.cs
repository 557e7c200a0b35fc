/*
 * Serves JobParameter entities and adds a queryable view over all of them.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IParameterRepository : IRepository<JobParameter>
    {
        IQueryable<JobParameter> GetAllQueryable();        
    }
}
