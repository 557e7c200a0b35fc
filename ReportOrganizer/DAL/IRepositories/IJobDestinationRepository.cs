/*
 * Data access for JobDestination entities plus an IQueryable over all records.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobDestinationRepository : IRepository<JobDestination>
    {
        IQueryable<JobDestination> GetAllQueryable();
    }
}
