using ValvaTia.Shared.Models.BridgeService;
using ValvaTia.Shared.Models.WrapperModels;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients
{
    public interface IBridgeServiceClient
    {
        /// <summary>
        /// Sets a header on the client itself, so it carries over to later calls rather than one
        /// request.
        /// </summary>
        void SetAcceptLanguageHeader(string culture);
        Task<Result<BridgeLoginResponse>> LoginAsync(BridgeLoginRequest request, CancellationToken ct = default);
        /// <summary>
        /// Overload for Dorlevel logins. Both logins give back the same BridgeLoginResponse type.
        /// </summary>
        Task<Result<BridgeLoginResponse>> LoginAsync(BridgeDorlevelLoginRequest request, CancellationToken ct = default);
        Task<Result<bool>> LogoutAsync(BridgeLogoutRequest request, CancellationToken ct = default);
        Task<Result<BridgeMethodResponse>> ExecuteAsync(BridgeMethodRequest request, CancellationToken ct = default);
        Task<Result<BridgeMethodResponse>> GetFormulaResultAsync(BridgeFunctionRequest request, CancellationToken ct = default);
    }
}
