using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Code/name entity with an explicit EntityId. Code allows up to 8 characters and name up to
    /// 50.
    /// </summary>
    public class QualityGroupEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [NStringLength(8)]
        public override string Code { get; set; }


        [HRDisplayName(LangEmployee.PositionName)]
        [NStringLength(50)]
        public override string Name { get; set; }

        [HRDisplayName(LangEducation.QualityGroupName)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// EntityId and NoAutoEntityId implement IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
