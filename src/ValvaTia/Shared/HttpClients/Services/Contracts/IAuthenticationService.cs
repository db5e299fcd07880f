using ValvaTia.Shared.Models.Commands.Auth;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.WrapperModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IAuthenticationService
    {
        Task<Result<AccessTokenDto>> GetAccessTokenAsync(GenerateTokenCommand command);
        /// <summary>
        /// Takes no token argument, so the token to revoke must come from the service's own state.
        /// </summary>
        Task<Result<bool>> RevokeTokenAsync();
        Task<Result<List<string>>> GetCompaniesAsync();
    }
}
