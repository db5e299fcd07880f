using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class TimePlanEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        public virtual int PersonReferance { get; set; }
        public virtual int PlannerReferance { get; set; }
        /// <summary>
        /// PlanDate is nullable, so a plan row may carry no date at all.
        /// </summary>
        public virtual System.DateTime? PlanDate { get; set; }
        public virtual int Status { get; set; }
        public virtual string Exprassion { get; set; }
        /// <summary>
        /// Audit data here uses integer user ids and splits each time into a nullable date plus
        /// hour, minute and second integers. Unlike VisaEntity, this class does not implement
        /// IHaveStamp.
        /// </summary>
        public virtual int InsertedBy { get; set; }
        public virtual System.DateTime? InsertDate { get; set; }
        public virtual int InsertedHour { get; set; }
        public virtual int InsertedMinute { get; set; }
        public virtual int InsertedSecond { get; set; }
        public virtual int UpdatedBy { get; set; }
        public virtual System.DateTime? UpdateDate { get; set; }
        public virtual int UpdatedHour { get; set; }
        public virtual int UpdatedMinute { get; set; }
        public virtual int UpdatedSecond { get; set; }
        public virtual string RegistrationCode { get; set; }
        public virtual string Name { get; set; }
        #endregion

        public TimePlanEntity() : base() { }
        public override string EID
        {
            // EID is LogicalRef alone.
            get { return LogicalRef.ToString(); }
        }
    }
}
