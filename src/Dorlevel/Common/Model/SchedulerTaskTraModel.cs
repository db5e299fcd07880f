using Dapper.Contrib.Extensions;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using System;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// Dapper.Contrib maps this class to TBLSCHEDULERTASKTRA.
    /// </summary>
    [Table("TBLSCHEDULERTASKTRA")]
    public class SchedulerTaskTraModel : BaseModel, INetSchedulerTaskTra
    {
        [Key]
        public override int ID { get; set; }
        
        public int NETSCHEDULERTASK_ID { get; set; }

        public DateTime? ACTIONDATE { get; set; }

        public ScheduleTaskTraActionType ACTIONTYPE { get; set; }
        public string DESCRIPTION { get; set; }

        public int EXECUTIONTIME { get; set; }

        public bool SUCCESS { get; set; }
        /// <summary>
        /// A new row is stamped with the current time and counts as successful until a caller sets
        /// SUCCESS to false.
        /// </summary>
        public SchedulerTaskTraModel()
        {
            ID            = -1;
            ACTIONDATE    = DateTime.Now;
            ACTIONTYPE    = ScheduleTaskTraActionType.None;
            EXECUTIONTIME = 0;
            SUCCESS       = true;
        }
    }
}
