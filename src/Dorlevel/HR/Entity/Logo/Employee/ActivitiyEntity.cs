using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    /// <summary>
    /// Activity definition row keyed by LogicalRef. Every MinDay and Max* limit is nullable, so an
    /// unset limit is null, not 0.
    /// </summary>
    public class ActivitiyEntity : NEntity
    {
        public virtual int LogicalRef { get; set; }
        public virtual int FirmNumber { get; set; }
        public virtual string Code { get; set; }
        public virtual string Exprassion { get; set; }
        public virtual int ActivityType { get; set; }
        public virtual int InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        /// <summary>
        /// The insert time of day is held in three integers apart from InsertDate. UpdatedHour,
        /// UpdatedMinute and UpdatedSecond follow the same split.
        /// </summary>
        public virtual int InsertedHour { get; set; }
        public virtual int InsertedMinute { get; set; }
        public virtual int InsertedSecond { get; set; }
        public virtual int UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual int UpdatedHour { get; set; }
        public virtual int UpdatedMinute { get; set; }
        public virtual int UpdatedSecond { get; set; }
        public virtual int? VacListStatus { get; set; }
        public virtual int? ActivityTimeType { get; set; }
        public virtual int? MinDay { get; set; }
        public virtual int? MaxDay { get; set; }
        public virtual int? MaxDayLimit { get; set; }
        public virtual int? MaxPeriod { get; set; }
        public virtual int? MaxPeriodType { get; set; }

        /// <summary>
        /// EID is LogicalRef as text, e.g. 1001 gives "1001".
        /// </summary>
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
