using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Employee
{
    public class EmployeeSmartFilterDTO : IHRDTO
    {
        /// <summary>
        /// The id and the lookup objects carry SkipValidation. The code strings and Name do not.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeId)]
        public virtual int EmployeeId { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual string EmployeeCode { get; set; }
        [HRDisplayName(LangEmployee.Name)]
        public virtual string Name { get; set; }
        /// <summary>
        /// Read-only and always 0. It has no setter, so nothing assigned from outside is kept. Its
        /// display name comes from LangEducation, unlike the other members.
        /// </summary>
        [HRDisplayName(LangEducation.selected)]
        public virtual int? selected { get { return 0; } }
        [HRDisplayName(LangEmployee.DepartmentCode)] 
        public virtual string DepartmentCode { get; set; }
        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }
        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }
        [HRDisplayName(LangEmployee.MainRegionCode)]
        public virtual string MainRegionCode { get; set; }
        [HRDisplayName(LangEmployee.SubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Each lookup object sits beside its matching code string, and nothing here keeps the two
        /// in step.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.DepartmentId)]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.SectionId)]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.PositionId)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.UnitId)]
        [NLookup("_Unit_HR")]
        public virtual UnitEntity Unit { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.MainRegionId)]
        [NLookup("_MainRegion_HR")]
        public virtual MainRegionEntity MainRegion { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.SubRegionId)]
        [NLookup("_SubRegion_HR")]
        public virtual SubRegionEntity SubRegion { get; set; }
    }
}
