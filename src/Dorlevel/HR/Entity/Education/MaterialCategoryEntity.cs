using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Material category as a code/name pair, with the general-data flag, entity id and audit
    /// fields.
    /// </summary>
    public class MaterialCategoryEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [HRDisplayName(LangEmployee.DefinedCode)]
        public override string Code { get; set; } //Kod

        /// <summary>
        /// Category name, capped at 100 characters. Code carries no length limit here.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEducation.MaterialCategory)]
        public override string Name { get; set; } //Ad

        /// <summary>
        /// Nullable Yes/No, so null is a third state alongside Yes and No.
        /// </summary>
        [HRDisplayName(LangEducation.EducationGeneralData)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Members required by IHaveEntityId, followed by the IHaveStamp audit fields.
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
