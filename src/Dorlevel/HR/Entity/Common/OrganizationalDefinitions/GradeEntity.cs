using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Grade definition. Code is required and capped at 8 characters, the same cap
    /// PositionEntity.GradeCode uses to refer to a grade.
    /// </summary>
    public class GradeEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [HRDisplayName(LangEmployee._Mesl_Position_Field_GradeCode)]
        [NStringLength(8), NRequired]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_NameForGrade)]
        [NStringLength(100)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.Modul_Grade_Field_NumberValue)]
        public virtual int NumberValue { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// The identity string is the Code itself, so changing a grade's code changes its EID.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
