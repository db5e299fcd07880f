using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.HttpClients.Services.Contracts;
using ValvaTia.Shared.Localization;
using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.WrapperModels;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services
{
    /// <summary>
    /// Navigator Web API'sinin web raporu uçları (api/WebReports) için istemci.
    /// </summary>
    public class WebReportService : IWebReportService
    {
        private const string EndpointUri = "api/WebReports";
        private readonly INavClient _navClient;
        private readonly INavLocalizer _localizer;

        public WebReportService(INavClient navigatorClient, INavLocalizer localizer)
        {
            _navClient = navigatorClient;
            _localizer = localizer;
        }

        public Task<Result<WebReportInfoDto>> GetWebReportInfoAsync(int reportId, CancellationToken ct = default)
        {
            return _navClient.GetAsync<WebReportInfoDto>($"{EndpointUri}/{reportId}", ct);
        }

        public Task<Result<PaginatedList<ExpandoObject>>> GetWebReportDataAsync(int reportId, int currentPage = 1, int pageSize = 100, bool showAll = false, List<WebReportFilterRequestDto> filters = null, List<ColumnOrderByDto> orders = null, CancellationToken ct = default)
        {
            return _navClient.PostAsync<PaginatedList<ExpandoObject>, object>($"{EndpointUri}/{reportId}/Data", new { currentPage, pageSize, showAll, filters, orders }, ct);
        }

        public Task<Result<bool>> AddUserFavorite(int reportId)
        {
            return _navClient.PostAsync<bool>($"{EndpointUri}/{reportId}/Favorite");
        }

        public Task<Result<bool>> RemoveUserFavorite(int reportId)
        {
            return _navClient.DeleteAsync($"{EndpointUri}/{reportId}/Favorite");
        }

        public Task<Result<List<WebReportFilterResponseDto>>> GetWebReportFilterAsync(int reportId)
        {
            return _navClient.GetAsync<List<WebReportFilterResponseDto>>($"{EndpointUri}/{reportId}/Filters");
        }

        public Task<Result<WebReportFieldsDto>> GetWebReportFieldsAsync(int reportId)
        {
            return _navClient.GetAsync<WebReportFieldsDto>($"{EndpointUri}/{reportId}/Fields");
        }

        public Result<PaginatedList<object>> GetWebReportFieldValues(int reportId, string fieldName)
        {
            return AsyncHelper.RunSync(() => _navClient.GetAsync<PaginatedList<object>>($"{EndpointUri}/{reportId}/Fields/{fieldName}/Values"));
        }

        public Result<PaginatedList<object>> GetWebReportFieldValuesByType<T>(int reportId, string fieldName)
        {
            return AsyncHelper.RunSync(() => _navClient.GetAsync<PaginatedList<object>>($"{EndpointUri}/{reportId}/Fields/{fieldName}/Values?type={typeof(T).Name}"));
        }

        public Result<List<string>> GetWebReportColumns(int reportId)
        {
            return AsyncHelper.RunSync(() => _navClient.GetAsync<List<string>>($"{EndpointUri}/{reportId}/Columns"));
        }

        public Task<Result<bool>> CancelRunningJobs(int reportId)
        {
            return _navClient.PostAsync<bool>($"{EndpointUri}/{reportId}/CancelRunningJobs");
        }

        public Task<Result<bool>> DeleteWebReport(int reportId)
        {
            return _navClient.DeleteAsync(EndpointUri, reportId);
        }

        public Task<Result<List<WebReportDataHistoryDto>>> GetWebReportDataHistory(int reportId)
        {
            return _navClient.GetAsync<List<WebReportDataHistoryDto>>($"{EndpointUri}/{reportId}/DataHistory");
        }
    }
}
