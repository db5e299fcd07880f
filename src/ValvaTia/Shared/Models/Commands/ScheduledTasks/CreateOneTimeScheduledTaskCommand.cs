using ValvaTia.Shared.DataAccess.Contracts;
using System.Collections.Generic;

namespace ValvaTia.Shared.Models.Commands.ScheduledTasks
{
    /// <summary>
    /// Has no CronExpression or StartTime, unlike the recurring create command.
    /// </summary>
    public class CreateOneTimeScheduledTaskCommand : ICommand, IOneTimeTask
    {
        public string JobKey { get; set; }
        public int JobClassType { get; set; }
        public Dictionary<string, int> JobData { get; set; }
    }
}
