using ValvaTia.Shared.DataAccess.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IWebReportDataHistoryRepository : IRepositoryBase<DorranorWebReportDataHistory>
    {
        IEnumerable<DorranorWebReportDataHistory> GetReportDataHistoryByReportId(int reportId);
        /// <summary>
        /// Removes the history of a whole report in one call, given only its report id.
        /// </summary>
        Task DeleteByReportIdAsync(int reportId);
    }
}
