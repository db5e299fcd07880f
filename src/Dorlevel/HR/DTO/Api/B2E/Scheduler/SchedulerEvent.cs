using System;

namespace Dorlevel.HR.DTO.Api.B2E.Scheduler
{
    /// <summary>
    /// Start and End each carry their own time-zone name, so the two may differ.
    /// </summary>
    public interface ISchedulerEvent
    {
        String Title { get; set; }

        String Description { get; set; }

        bool IsAllDay { get; set; }

        DateTime Start { get; set; }

        DateTime End { get; set; }

        String StartTimezone { get; set; }

        String EndTimezone { get; set; }

        String RecurrenceRule { get; set; }

        String RecurrenceException { get; set; }
    }
}
