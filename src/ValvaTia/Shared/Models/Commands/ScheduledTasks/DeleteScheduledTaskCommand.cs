namespace ValvaTia.Shared.Models.Commands.ScheduledTasks
{
    /// <summary>
    /// ScheduledTaskService.Delete takes the job key string directly, not this command.
    /// </summary>
    public class DeleteScheduledTaskCommand : ICommand
    {
        public string JobKey { get; set; }
    }
}
