/*
 * Data access for JobConnection entities, adding a composable query over them.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobConnectionRepository : IRepository<JobConnection>
    {
        IQueryable<JobConnection> GetAllQueryable();
    }
}
