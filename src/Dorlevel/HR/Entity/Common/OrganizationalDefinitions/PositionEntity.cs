using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Position definition. Its Code allows up to 35 characters, longer than the 8 allowed for
    /// grade, unit and section codes.
    /// </summary>
    public class PositionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [NRequired, NStringLength(35), HRDisplayName(LangEmployee.Modul_Position_Field_PositionCode)]
        public override string Code { get; set; }

        [NStringLength(100), HRDisplayName(LangEmployee.Modul_Position_Field_PositionName)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.Modul_Position_Field_PositionJobDescription), NStringLength(255)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Capped at 8 characters to match GradeEntity.Code, the value the Grade lookup below
        /// refers to.
        /// </summary>
        [NStringLength(8), HRDisplayName(LangEmployee._Mesl_Position_Field_GradeCode)]
        public virtual string GradeCode { get; set; }

        [SkipValidation]
        [NLookup("_Grade_HR")]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_Grade)]
        public virtual GradeEntity Grade { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_UnitCode)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Navigation filled through the "_UnitByGeneral" lookup; UnitCode holds the plain code
        /// string.
        /// </summary>
        [HRDisplayName(LangEmployee.Modul_Position_Field_Unit)]
        [NLookup("_UnitByGeneral"), SkipValidation]
        public virtual UnitEntity Unit { get; set; }

        public virtual int Inckey { get; set; }

        [HRDisplayName(LangEmployee.Assistant)]
        public virtual YesNoEnum? Assistant { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual PositionDynFields Dynamic { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is the required Code, so a position is identified by its up-to-35-character code.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
