using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using System.Collections.Generic;
using System;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// A schedulable item. DoCheckItem decides eligibility, Execute runs the handlers, and
    /// GetJobKey names the scheduled job.
    /// </summary>
    public interface INetSchedulerTask 
    {
        string TITLE { get; set; }
        string MESSAGE { get; set; }
        bool COMPLETED { get; set; }
        DateTime ENDTIME { get; set; }
        int ID { get; set; }
        DateTime NEXTTIME { get; set; }
        int RECURRENCE { get; set; }
        ReCurranceType RECURRENCETYPE { get; set; }
        List<string> CUSTOMCRONEXPRESSIONS { get; set; }
        int SSOUSERID { get; set; }
        DateTime STARTTIME { get; set; }
        List<DateTime> TIMESCHEDULE { get; set; }
        ScheduleTaskStatus STATUS { get; set; }
        List<SchedulerTaskTraModel> SCHEDULERTASKTRAS { get; set; }

        /// <summary>
        /// ReminderModel builds this from its type name and ID, so two items with the same ID get
        /// the same key.
        /// </summary>
        string GetJobKey();
        bool DoCheckItem();
        void Execute();

        /// <summary>
        /// These hooks are optional; implementations test each one before calling it.
        /// </summary>
        OnTaskEvent DoOnExecute { get; set; }
        OnTaskEvent DoOnBeforeExecute { get; set; }
        OnTaskEvent DoOnCanExecute { get; set; }
        OnTaskEvent DoOnAfterExecute { get; set; }
        OnTaskEvent DoOnUpdate { get; set; }
        OnTaskEvent DoOnAddQueue { get; set; }
    }
}
