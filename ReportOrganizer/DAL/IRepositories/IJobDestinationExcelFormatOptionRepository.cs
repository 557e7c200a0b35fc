/*
 * Data access for JobDestinationExcelFormatOption entities, extending the generic repository with
 * a queryable view.
 */
using ReportOrganizer.Model.Models;
using System.Linq;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobDestinationExcelFormatOptionRepository : IRepository<JobDestinationExcelFormatOption>
    {
        IQueryable<JobDestinationExcelFormatOption> GetAllQueryable();
    }
}
