using ValvaTia.Shared.Models.Commands.ScheduledTasks;
using ValvaTia.Shared.Models.WrapperModels;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IScheduledTaskService
    {
        Result<bool> Create(CreateScheduledTaskCommand command);
        Result<bool> Update(UpdateScheduledTaskCommand command);
        /// <summary>
        /// Deletes by job key string, while create and update take command objects.
        /// </summary>
        Result<bool> Delete(string jobKey);
        Result<bool> CreateOneTime(CreateOneTimeScheduledTaskCommand command);
    }
}
