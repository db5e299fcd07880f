using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Organisation filter for one evaluator group: a position plus five levels, from main region
    /// down to unit.
    /// </summary>
    public class PerformanceTemplateEvaluatorOrgItemDTO : IHRDTO
    {
        #region Performance Template Evaluator Org Items

        public int Id { get; set; }

        [NRequired]
        public int EvaluatorGroupId { get; set; }

        #region Position,MainRegion,SubRegion,OrgSection,OrgDepartment,OrgUnit
        /// <summary>
        /// Each level below pairs a UseEmp flag with an explicit lookup value. These are separate
        /// properties, so both may be set at once, and this class does not choose between them.
        /// </summary>
        [HRDisplayName(LangEmployee.Position)]
        [NLookup("_PositionDTO_HR")]
        public PositionDTO Position { get; set; }

        [HRDisplayName(LangEmployee.UseEmpMainRegion)]
        public bool UseEmpMainRegion { get; set; }

        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.UseEmpSubRegion)]
        public bool UseEmpSubRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegionDTO_HR")]
        public SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.UseEmpSection)]
        public bool UseEmpSection { get; set; }

        [HRDisplayName(LangEmployee.OrgSection)]
        [NLookup("_OrgSectionDTO_HR")]
        public OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee.UseEmpDepartment)]
        public bool UseEmpDepartment { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public OrgDepartmentDTO OrgDepartment { get; set; }

        [HRDisplayName(LangEmployee.UseEmpUnit)]
        public bool UseEmpUnit { get; set; }

        [HRDisplayName(LangEmployee.OrgUnit)]
        [NLookup("_OrgUnitDTO_HR")]
        public OrgUnitDTO OrgUnit { get; set; }        
        #endregion

        #endregion Performance Template Evaluator Org Items
    }
}
