using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// One step within an approval instance. AppInsMasterId ties it to its master record. Nothing
    /// in this class checks that OrderNo is unique within that master.
    /// </summary>
    public class ApprovalInsStepsEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int AppInsMasterId { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual short ApprovalTypeId { get; set; }
        public virtual short OrderNo { get; set; }
        public virtual short StepStatus { get; set; }
        public virtual string Description { get; set; }
        public virtual int MaxDurationPeriod { get; set; }
        public virtual short MaxDurationType { get; set; }
        public virtual short DefaultAction { get; set; }
        public virtual short SubstitueRoleId { get; set; }
        public virtual short RoleId { get; set; }
        public virtual int RemainderDuration { get; set; }
        public virtual bool IsRemainderSet { get; set; }
        public virtual bool InformEmployee { get; set; }

        /// <summary>
        /// EID is the text form of Id, so a row whose Id is unset reads "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// These stamp fields satisfy IHaveStamp. The class itself never fills them in.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
