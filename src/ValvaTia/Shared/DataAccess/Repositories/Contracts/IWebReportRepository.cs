using ValvaTia.Shared.DataAccess.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IWebReportRepository : IRepositoryBase<DORRANORWebReport>
    {
        IEnumerable<DORRANORWebReport> FindWebReportsByWorkbookId(int workbookId);
        /// <summary>
        /// Takes many folder ids at once, so callers need not query folder by folder.
        /// </summary>
        IEnumerable<DORRANORWebReport> GetWebReportsWithFolder(int[] folderIds);
        Task<IEnumerable<DORRANORWebReport>> GetAllPublishedWebReports(int folderId);
        /// <summary>
        /// Takes the report id as well as the name to check.
        /// </summary>
        Task<bool> IsReportNameExistsAsync(string reportName, int reportId);
    }
}
