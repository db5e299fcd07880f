using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Links a process type to an approval definition for a given scope value. StartDate and
    /// EndDate are not nullable, so an unset row carries DateTime.MinValue in both.
    /// </summary>
    public class ProcessTypeApprovalEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int ProcessTypeId { get; set; }
        public virtual int AppDefMasterId { get; set; }
        public virtual string AppScopeValue { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime EndDate { get; set; }

        /// <summary>
        /// EID is the text form of Id.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
