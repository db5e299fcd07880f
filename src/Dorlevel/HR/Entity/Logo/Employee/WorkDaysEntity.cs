using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    /// <summary>
    /// Work-day definition keyed by LogicalRef. WorkDays1 to WorkDays7 are separate columns, so
    /// code that indexes days must map each number to its property.
    /// </summary>
    public class WorkDaysEntity : NEntity
    {
        public virtual int LogicalRef { get; set; }
        public virtual string Code { get; set; }
        public virtual string Exprassion { get; set; }
        public virtual int WorkDays1 { get; set; }
        public virtual int WorkDays2 { get; set; }
        public virtual int WorkDays3 { get; set; }
        public virtual int WorkDays4 { get; set; }
        public virtual int WorkDays5 { get; set; }
        public virtual int WorkDays6 { get; set; }
        public virtual int WorkDays7 { get; set; }
        public virtual int WorkBeginTime { get; set; }
        public virtual int WorkEndTime { get; set; }
        public virtual int InsertedBy { get; set; }
        /// <summary>
        /// The insert and update times split date from hour, minute and second, as in
        /// ActivitiyEntity.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }
        public virtual int InsertedHour { get; set; }
        public virtual int InsertedMinute { get; set; }
        public virtual int InsertedSecond { get; set; }
        public virtual int UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual int UpdatedHour { get; set; }
        public virtual int UpdatedMinute { get; set; }
        public virtual int UpdatedSecond { get; set; }
        public virtual int Default { get; set; }

        /// <summary>
        /// EID is LogicalRef as text.
        /// </summary>
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
