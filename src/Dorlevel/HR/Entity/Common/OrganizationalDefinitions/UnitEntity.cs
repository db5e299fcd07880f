using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Unit definition placed under a department through DepartmentCode. PositionEntity.UnitCode
    /// refers to units by this Code.
    /// </summary>
    public class UnitEntity : CodeNameEntity, IHaveEntityId, IHaveStamp, IHaveStatus
    {
        [NRequired]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_UnitCode)]
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_Unit)]
        [NStringLength(100)]
        public override string Name { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_Department)]
        [SkipValidation]
        [NLookup("_DepartmentByGeneral")]
        public virtual DepartmentEntity Department { get; set; }

        /// <summary>
        /// Status and IsActive are separate fields, and nothing here keeps them in step.
        /// </summary>
        public virtual int Status { get; set; }

        [HRDisplayName(LangEmployee.Status)]
        public virtual YesNoEnum? IsActive { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is the required Code, capped at 8 characters.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
