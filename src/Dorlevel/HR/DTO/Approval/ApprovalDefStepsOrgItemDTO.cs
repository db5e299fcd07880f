using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Organisational targeting for one definition step, linked by AppDefStepsId.
    /// </summary>
    public class ApprovalDefStepsOrgItemDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int AppDefStepsId { get; set; }

        /// <summary>
        /// NLookup keys are string literals. Renaming a lookup is not caught at compile time.
        /// </summary>
        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee._Employee_192_Position_Gorev)]
        public virtual Organization.PositionDTO Position { get; set; }

        /// <summary>
        /// Each Use… flag is paired with the lookup that follows it. Nothing here stops a flag and
        /// its lookup from both being set, or from both being empty.
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_193_UseEmpMainRegion_AnaBolKullanilsin)]
        public virtual bool UseEmpMainRegion { get; set; }
        [HRDisplayName(LangEmployee._Employee_158_MainRegion_AnaBol)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual Organization.MainRegionDTO MainRegion { get; set; }
        [HRDisplayName(LangEmployee._Employee_194_UseEmpSubRegion_AltBolKullanilsin)]
        public virtual bool UseEmpSubRegion { get; set; }
        [NLookup("_SubRegionDTO_HR")]
        [HRDisplayName(LangEmployee._Employee_27_SubRegion_AltBol)]
        public virtual Organization.SubRegionDTO SubRegion { get; set; }


        [HRDisplayName(LangEmployee._Employee_195_UseEmpSection_BolumKullanilsin)]
        public virtual bool UseEmpSection { get; set; }
        [NLookup("_OrgSectionDTO_HR")]
        [HRDisplayName(LangEmployee._Employee_9_OrgSection_Bolum)]
        public virtual Organization.OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee._Employee_196_UseEmpDepartment_DepartmanKullanilsin)]
        public virtual bool UseEmpDepartment { get; set; }
        [NLookup("_OrgDepartmentDTO_HR")]
        [HRDisplayName(LangEmployee._Employee_13_OrgDepartment_Prog)]
        public virtual Organization.OrgDepartmentDTO OrgDepartment { get; set; }

        [HRDisplayName(LangEmployee._Employee_197_UseEmpUnit_UnitKullanilsin)]
        public virtual bool UseEmpUnit { get; set; }
        [NLookup("_OrgUnitDTO_HR")]
        [HRDisplayName(LangEmployee._Employee_59_OrgUnit_Unit)]
        public virtual Organization.OrgUnitDTO OrgUnit { get; set; }

    }
}
