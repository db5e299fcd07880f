using ValvaTia.Shared.Models.ErpRestModels.Dorlevel;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Erp.Dorlevel
{
    public interface IDorlevelTokenClient
    {
        Task<DorlevelAccessToken> GetAccessTokenAsync(DorlevelAccessTokenRequest request, CancellationToken cancellationToken = default);
        Task<bool> RevokeTokenAsync(string accessToken, CancellationToken cancellationToken = default);
        /// <summary>
        /// Gets a new token from a refresh token, with no user credentials.
        /// </summary>
        Task<DorlevelAccessToken> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the same request as GetAccessTokenAsync but gives back only a bool.
        /// </summary>
        Task<bool> CheckLoginAsync(DorlevelAccessTokenRequest request, CancellationToken cancellationToken = default);
    }
}
