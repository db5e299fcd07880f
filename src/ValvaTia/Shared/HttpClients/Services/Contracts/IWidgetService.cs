using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.WrapperModels;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    /// <summary>
    /// Each count comes back wrapped in a WidgetDto, not as a bare number.
    /// </summary>
    public interface IWidgetService
    {
        Task<Result<WidgetDto>> GetAllowedReportCountAsync();
        Task<Result<WidgetDto>> GetFavoriteReportCountAsync();
        Task<Result<WidgetDto>> GetPublishedReportCountAsync();
    }
}
