#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
#endregion

#region System Using Directives
using System;
#endregion
#endregion Using Directives

namespace Dorlevel.HR.Employee.Models.Employee
{
    /// <summary>
    /// Employee list filter. Each lookup entity sits beside a plain code or value field, and every
    /// field may be left unset.
    /// </summary>
    public class EmployeeListFilterModel : IModel
    {
        /// <summary>
        /// Nullable, so an unselected employee stays null rather than 0. The same holds for the
        /// other Int32 codes.
        /// </summary>
        public virtual Nullable<Int32> EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_EmployeeCode)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        public virtual Nullable<Int32> SupervisorInfoCode { get; set; }

        /// <summary>
        /// Same EmployeeEntity type as Employee, but filled through the "_EmployeeSupervisor"
        /// lookup instead of "_EmployeeSummary".
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_SupervisorInfo)]
        [NLookup("_EmployeeSupervisor")]
        [SkipValidation]
        public virtual EmployeeEntity SupervisorInfo { get; set; }

        public virtual String MainRegionCode { get; set; }
        [HRDisplayName(LangEmployee.ppt_MainGDCode), NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual String SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_SubGDCode), NLookup("_SubRegion_HR")]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// DepartmentCode, SectionCode and PositionCode all carry the same (8, 8) length bounds.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        public virtual String DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_DepartmentCode), NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [HRCustomStringLength(8, 8)]
        public virtual String SectionCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_SectionCode), NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRCustomStringLength(8, 8)]
        public virtual String PositionCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_PositionCode), NLookup("_Position_HR")]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee.ppt_UnitCode), NLookup("_Unit_HR")]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }

        /// <summary>
        /// Unlike the three codes above, UnitCode has no length attribute.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_Unit)]
        public virtual String UnitCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_IdentityNo)]
        public virtual String IdentityNo { get; set; }

        /// <summary>
        /// Nullable, so the filter can leave the active state unset instead of forcing Yes or No.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_Active)]
        public virtual Nullable<YesNoEnum> Active { get; set; }

        /// <summary>
        /// Free-text name, kept apart from the Name and Surname lookup entities below.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_EmployeeName)]
        public virtual String EmployeeName { get; set; }

        /// <summary>
        /// Name and Surname share EmployeeNameEntity but use different lookups. Each has its own
        /// code field.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_EmployeeNameCode), NLookup("_EmployeeName")]
        [SkipValidation]
        public virtual EmployeeNameEntity Name { get; set; }

        public virtual Nullable<Int32> EmployeeNameCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_EmployeeSurnameCode), NLookup("_EmployeeSurname")]
        [SkipValidation]
        public virtual EmployeeNameEntity Surname { get; set; }

        public virtual Nullable<Int32> EmployeeSurnameCode { get; set; }
    }
}
