using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IHealthCheckService
    {
        /// <summary>
        /// Synchronous, so the caller waits until the check answers.
        /// </summary>
        Result<bool> CheckService();
    }
}
