using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.HttpClients.Services.Contracts;
using ValvaTia.Shared.Models.Commands.ScheduledTasks;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients.Services
{
    /// <summary>
    /// Synchronous wrappers; each method blocks until the underlying nav client call completes.
    /// </summary>
    public class ScheduledTaskService : IScheduledTaskService
    {
        private const string EndpointUri = "api/ScheduledTasks";
        private readonly INavClient _navClient;

        public ScheduledTaskService(INavClient navigatorClient)
        {
            _navClient = navigatorClient;
        }

        public Result<bool> Create(CreateScheduledTaskCommand command)
        {
            return AsyncHelper.RunSync(() => _navClient.PostAsync<bool, CreateScheduledTaskCommand>(EndpointUri, command));
        }

        public Result<bool> Update(UpdateScheduledTaskCommand command)
        {
            // Update uses PUT on the same URI as Create; the job is identified by the command's
            // JobKey.
            return AsyncHelper.RunSync(() => _navClient.PutAsync<bool, UpdateScheduledTaskCommand>(EndpointUri, command));
        }

        public Result<bool> Delete(string jobKey)
        {
            // Delete sends only the job key, not a command object.
            return AsyncHelper.RunSync(() => _navClient.DeleteAsync(EndpointUri, jobKey));
        }

        public Result<bool> CreateOneTime(CreateOneTimeScheduledTaskCommand command)
        {
            // One-time tasks go to the OneTime sub-route and carry no cron expression.
            return AsyncHelper.RunSync(() => _navClient.PostAsync<bool, CreateOneTimeScheduledTaskCommand>($"{EndpointUri}/OneTime", command));
        }
    }
}
