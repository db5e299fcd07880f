using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.WrapperModels;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IWebReportService
    {
        Task<Result<WebReportInfoDto>> GetWebReportInfoAsync(int reportId, CancellationToken ct = default);
        /// <summary>
        /// Pages start at 1 with 100 rows each. Page 3 then covers rows 201 to 300. showAll is a
        /// separate flag next to these.
        /// </summary>
        Task<Result<PaginatedList<ExpandoObject>>> GetWebReportDataAsync(int reportId, int currentPage = 1, int pageSize = 100, bool showAll = false, List<WebReportFilterRequestDto> filters = null, List<ColumnOrderByDto> orders = null, CancellationToken ct = default);
        Task<Result<bool>> AddUserFavorite(int reportId);
        Task<Result<bool>> RemoveUserFavorite(int reportId);
        Task<Result<List<WebReportFilterResponseDto>>> GetWebReportFilterAsync(int reportId);
        Task<Result<WebReportFieldsDto>> GetWebReportFieldsAsync(int reportId);
        /// <summary>
        /// These field and column calls are synchronous, unlike the rest of this service.
        /// </summary>
        Result<PaginatedList<object>> GetWebReportFieldValues(int reportId, string fieldName);
        /// <summary>
        /// The return type is the same object list whatever T is.
        /// </summary>
        Result<PaginatedList<object>> GetWebReportFieldValuesByType<T>(int reportId, string fieldName);
        Result<List<string>> GetWebReportColumns(int reportId);
        Task<Result<bool>> CancelRunningJobs(int reportId);
        Task<Result<bool>> DeleteWebReport(int reportId);
        Task<Result<List<WebReportDataHistoryDto>>> GetWebReportDataHistory(int reportId);
    }
}
