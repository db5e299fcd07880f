using ValvaTia.Shared.DataAccess.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IWebReportsFoldersRepository : IRepositoryBase<DORRANORWebReportsFolders>
    {
        IEnumerable<DORRANORWebReportsFolders> GetWebReportFolderList();
        DORRANORWebReportsFolders FindByFoldername(string foldername);
        Task<IEnumerable<DORRANORWebReportsFolders>> GetSubFoldersAsync(int parentId);
        /// <summary>
        /// Gives only a bool for the given parent id, with no reason when it is false.
        /// </summary>
        bool ParentsValid(int parentId);
        /// <summary>
        /// Finds the folder that holds a report, given the report id.
        /// </summary>
        Task<DORRANORWebReportsFolders> FindByReportIdAsync(int reportId);
        Task<IEnumerable<DORRANORWebReportsFolders>> FindAllAsync();
        Task<DORRANORWebReportsFolders> FindByFolderNameAsync(string folderName);
    }
}
