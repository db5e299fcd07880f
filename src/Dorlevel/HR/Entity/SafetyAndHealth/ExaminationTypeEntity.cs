using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class ExaminationTypeEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int Id { get; set; }
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Code), NRequired]
        public override string Code { get; set; }

        [HRDisplayName(LangSafetyAndHealth.ExaminationTypeName)]
        [NStringLength(100)]
        public override string Name { get; set; }

        /// <summary>
        /// Remark is shown under the employee Description label, not a label of its own.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Description)]
        public virtual string Remark { get; set; }

        public override string EID
        {
            // EID is Id's text form, so Id 42 gives "42".
            get { return Id.ToString(); }
        }

        public override object Pk
        {
            get { return Id; }
            // Unboxes directly, so the value must be a boxed int; a boxed long or a string throws
            // InvalidCastException.
            set { this.Id = (int)value; }
        }
        public virtual Int32 EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
