/*
 * Data access for JobParameterMultipleValue entities, extending the generic repository with a
 * queryable view of all records.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobParameterMultipleValueRepository : IRepository<JobParameterMultipleValue>
    {
        IQueryable<JobParameterMultipleValue> GetAllQueryable();
    }
}
