#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Employee;
#endregion

#region System Using Directives
using System.ComponentModel.DataAnnotations;
#endregion
#endregion Using Directives

namespace Dorlevel.HR.Employee.Models.Employee
{
    /// <summary>
    /// Options for building the org chart. The Filter* lookups reuse the lookup names used by the
    /// other filter models.
    /// </summary>
    public class OrgChartFilterModel : IModel
    {
        /// <summary>
        /// Uses the "_EmployeeForAll" lookup rather than "_EmployeeSummary".
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_EmployeeCode)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeEntity LevelEmployee { get; set; }

        /// <summary>
        /// Not nullable: if left unbound it takes the enum's zero value.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_OrgChartLevel)]
        public virtual OrgChartLevelEnum Levels { get; set; }

        /// <summary>
        /// The display flags below default to false when not posted.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_OrgChartDegreeView)]
        public virtual bool degreeView { get; set; }

        /// <summary>
        /// The only entity here with neither NLookup nor SkipValidation.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_ScenarioID)]
        public virtual ScenarioEntity Scenario { get; set; }

        [HRDisplayName(LangEmployee.ppt_MainGDCode), NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity FilterMainReg { get; set; }

        [HRDisplayName(LangEmployee.ppt_SubGDCode), NLookup("_SubRegion_HR")]
        [SkipValidation]
        public virtual SubRegionEntity FilterSubReg { get; set; }

        /// <summary>
        /// The blank line below doesn't detach these attributes. They still apply to FilterSection.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_SectionCode), NLookup("_OrganizationalSection_HR")]
        [SkipValidation]

        public virtual OrganizationalSectionEntity FilterSection { get; set; }

        [HRDisplayName(LangEmployee.ppt_DepartmentCode), NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity FilterDepartment { get; set; }

        [HRDisplayName(LangEmployee.ppt_UnitCode), NLookup("_Unit_HR")]
        [SkipValidation]
        public virtual UnitEntity FilterUnit { get; set; }

        [HRDisplayName(LangEmployee.ppt_PositionCode), NLookup("_Position_HR")]
        [SkipValidation]
        public virtual PositionEntity FilterPosition { get; set; }

        [HRDisplayName(LangEmployee.ppt_OrgChartShowPhotos)]
        public virtual bool showPhotos { get; set; }

        [HRDisplayName(LangEmployee.ppt_OrgChartShowAsMatris)]
        public virtual bool ShowAsMatris { get; set; }

        [HRDisplayName(LangEmployee.ppt_OrgChartShowHolding)]
        public virtual bool showHoldingNodes { get; set; }

    }

}
