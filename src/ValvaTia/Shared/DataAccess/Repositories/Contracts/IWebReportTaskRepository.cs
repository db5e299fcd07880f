using ValvaTia.Shared.DataAccess.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    /// <summary>
    /// One report id can map to many tasks, but a job key string maps to at most one.
    /// </summary>
    public interface IWebReportTaskRepository : IRepositoryBase<DORRANORWebReportTask>
    {
        Task<DORRANORWebReportTask> FindByJobKeyAsync(string jobKey);
        Task<IEnumerable<DORRANORWebReportTask>> FindByReportIdAsync(int webReportId);
        IEnumerable<DORRANORWebReportTask> FindWebReportTaskByReportId(int webReportId);
    }
}
