using Dorlevel.Common.Enum;
using System;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// One history row for a scheduled task, linked by NETSCHEDULERTASK_ID.
    /// </summary>
    public interface INetSchedulerTaskTra
    {
        int ID { get; set; }
        int NETSCHEDULERTASK_ID { get; set; }
        DateTime? ACTIONDATE { get; set; }
        ScheduleTaskTraActionType ACTIONTYPE { get; set; }
        string DESCRIPTION { get; set; }
        /// <summary>
        /// Filled as a plain int; the unit is set by whoever writes the row.
        /// </summary>
        int EXECUTIONTIME { get; set; }
        bool SUCCESS { get; set; }
    }
}
