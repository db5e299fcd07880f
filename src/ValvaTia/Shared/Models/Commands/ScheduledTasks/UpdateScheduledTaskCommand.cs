namespace ValvaTia.Shared.Models.Commands.ScheduledTasks
{
    /// <summary>
    /// Same fields as create; a separate type keeps the PUT signature distinct.
    /// </summary>
    public class UpdateScheduledTaskCommand : CreateScheduledTaskCommand
    {
    }
}
