using ValvaTia.Shared.DataAccess.Contracts;
using System;
using System.Collections.Generic;

namespace ValvaTia.Shared.Models.Commands.ScheduledTasks
{
    /// <summary>
    /// Recurring task; its JobKey is what ScheduledTaskService later uses to update or delete it.
    /// </summary>
    public class CreateScheduledTaskCommand : ICommand, ICronTask
    {
        public string JobKey { get; set; }
        public int JobClassType { get; set; }
        public string CronExpression { get; set; }
        public DateTime StartTime { get; set; }
        public Dictionary<string, int> JobData { get; set; }
    }
}
