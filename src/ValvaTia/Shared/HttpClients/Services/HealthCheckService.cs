using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.HttpClients.Services.Contracts;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients.Services
{
    public class HealthCheckService : IHealthCheckService
    {
        private const string EndpointUri = "api/Health";
        private readonly INavClient _navClient;

        public HealthCheckService(INavClient navigatorClient)
        {
            _navClient = navigatorClient;
        }

        /// <summary>
        /// Synchronous: blocks the calling thread through AsyncHelper.RunSync until the health GET
        /// finishes.
        /// </summary>
        public Result<bool> CheckService()
        {
            return AsyncHelper.RunSync(() => _navClient.GetAsync<bool>(EndpointUri));
        }
    }
}
