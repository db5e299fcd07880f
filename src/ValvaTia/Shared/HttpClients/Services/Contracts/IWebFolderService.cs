using ValvaTia.Shared.Models;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.WrapperModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IWebFolderService
    {
        Task<Result<PaginatedList<WebFolderMenuItemDto>>> GetWebFolderMenuItemsAsync(bool show);
        /// <summary>
        /// Every argument is optional. A bare call passes folder 0 and null group, user and
        /// filters.
        /// </summary>
        Task<Result<WebReportBrowserContainerDto>> GetWebReportsAsync(int folderId = 0, int? groupId = null, int? userId = null, List<Filter> filters = null);
    }
}
