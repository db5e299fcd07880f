using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.HttpClients.Services.Contracts;
using ValvaTia.Shared.Models.Commands.Auth;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        private const string EndpointUrl = "api/Auth";

        private readonly INavClient _navClient;
        public AuthenticationService(INavClient navClient)
        {
            _navClient = navClient;
        }

        public async Task<Result<AccessTokenDto>> GetAccessTokenAsync(GenerateTokenCommand command)
        {
            // Type arguments are response first, then request body.
            return await _navClient.PostAsync<AccessTokenDto, GenerateTokenCommand>($"{EndpointUrl}/Token", command);
        }

        public async Task<Result<bool>> RevokeTokenAsync()
        {
            // Posts with no body.
            return await _navClient.PostAsync<bool>($"{EndpointUrl}/Token/Revoke");
        }

        public async Task<Result<List<string>>> GetCompaniesAsync()
        {
            // Companies come from the Settings endpoint, not from under api/Auth.
            return await _navClient.GetAsync<List<string>>("api/Settings/Firms");
        }
    }
}
