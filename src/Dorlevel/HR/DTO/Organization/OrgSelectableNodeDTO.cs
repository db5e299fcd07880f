using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Organization
{
    public class OrgSelectableNodeDTO : IHRDTO
    {

        /// <summary>
        /// MainRegion and Position lack SkipValidation, unlike the other lookups in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegionDTO_HR")]
        [SkipValidation]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.Section_1)]
        [NLookup("_OrgSectionDTO_HR")]
        [SkipValidation]
        public virtual OrgSectionDTO Section { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        [SkipValidation]
        public virtual OrgDepartmentDTO Department { get; set; }

        [NLookup("_OrgUnitDTO_HR")]
        [HRDisplayName(LangEmployee.Unit_1)]
        [SkipValidation]
        public virtual OrgUnitDTO Unit { get; set; }

        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionDTO Position { get; set; }

        /// <summary>
        /// This lookup key has a different form from the "_..._HR" keys used for the other lookups.
        /// </summary>
        [NLookup("_EmployeeDtoSummary")]
        [HRDisplayName(LangEmployee.Employee_1)]
        [SkipValidation]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        /// <summary>
        /// MasterCode and Depth are non-nullable ints and default to 0 when unset.
        /// </summary>
        public virtual int MasterCode { get; set; }

        public virtual int Depth { get; set; }
    }
}
