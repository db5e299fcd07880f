using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Every lookup navigation here is marked SkipValidation, so validation covers only the scalar
    /// code fields beside them.
    /// </summary>
    public class PositionHistoryTempEntity : NEntity
    {
        public virtual int PositionItemId { get; set; }

        /// <summary>
        /// UnassignedEmployee and Employee share one label but use different lookups. EmployeeId is
        /// nullable, so a row may carry no employee.
        /// </summary>
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_Employee)]
        [SkipValidation]
        [NLookup("_UnassignedEmployee")]
        public virtual EmployeeEntity UnassignedEmployee { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_Employee)]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// BeginDate is required. EndDate may be null.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_BeginDate)]
        [NRequired]
        public virtual DateTime BeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Frm_Employee_EndDate)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Frm_EmployeePositionChange_PromotionReason)]
        [NStringLength(8)]
        public virtual string PromotionReasonCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Frm_EmployeePromotionReason_Title)]
        [NLookup("_PromotionReason")]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.Frm_EmployeePositionChange_Reason)]
        public virtual string ReasonDescription { get; set; }

        /// <summary>
        /// MainRegionCode and SubRegionCode carry no length attribute, while CityCode,
        /// DepartmentCode and SectionCode are capped at 8.
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_CSGD_MainRegionCode)]
        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegion_HR")]
        [HRDisplayName(LangEmployee.Frm_CSGD_SubRegionCode)]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// Country, town and locality use nullable int codes, whereas city uses an 8-character
        /// string code.
        /// </summary>
        public virtual int? CountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Frm_CSGD_CountryCode)]
        [SkipValidation]
        public virtual CountriesEntity Country { get; set; }

        [NStringLength(8)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_CSGD_CityCode)]
        [NLookup("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity City { get; set; }

        public virtual int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_CSGD_TownCode)]
        [SkipValidation]
        [NLookup("_Town_HR")]
        public virtual TownEntity Town { get; set; }

        public virtual int? LocalityCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Frm_CSGD_LocalityCode)]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity Locality { get; set; }

        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [NLookup("_Department_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Frm_OD_DepartmentCode)]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_OD_OrganizationalSectionCode)]
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        /// <summary>
        /// PositionCode allows 35 characters, longer than the other 8-character codes.
        /// </summary>
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [NLookup("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Frm_Positions_PositionDefinition_Title)]
        public virtual PositionEntity Position { get; set; }

        [SkipValidation]
        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.Frm_OD_Positions_PositionDefinition_UnitCode)]
        public virtual UnitEntity Unit { get; set; }

        /// <summary>
        /// UnitCode has a display label but no length cap.
        /// </summary>
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_UnitCode)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// SupervisorInfoCode sits beside the SupervisorInfo employee lookup. SupervisorLine is
        /// separate text up to 255 characters.
        /// </summary>
        public virtual int? SupervisorInfoCode { get; set; }

        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_Supervisor)]
        [SkipValidation]
        public virtual EmployeeEntity SupervisorInfo { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Frm_BranConnection_Title)]
        [NLookup("_Company")]
        public virtual CompanyEntity Company { get; set; }

        public virtual string PositionOperationCode { get; set; }

        /// <summary>
        /// This points to another PositionHistoryTempEntity through the "_PositionHistory" lookup,
        /// and it shares its label with SupervisorInfo. OrgSupervisorCode is nullable, so a row may
        /// have no such supervisor.
        /// </summary>
        [HRDisplayName(LangEmployee.Frm_EmployeeHistory_Supervisor)]
        [NLookup("_PositionHistory")]
        [SkipValidation]
        public virtual PositionHistoryTempEntity OrgSupervisor { get; set; }

        public virtual int? OrgSupervisorCode { get; set; }

        /// <summary>
        /// EID is PositionItemId alone. Two rows with the same item share an EID.
        /// </summary>
        public override string EID
        {
            get { return PositionItemId.ToString(); }
        }
    }
}
