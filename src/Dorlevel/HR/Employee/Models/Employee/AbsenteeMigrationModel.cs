#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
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
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
#endregion
#endregion Using Directives

namespace Dorlevel.HR.Employee.Models.Employee
{
    /// <summary>
    /// Filter fields for absentee migration, plus the list of migration rows they produce.
    /// Organisational filters hold lookup entities, not code strings.
    /// </summary>
    public class AbsenteeMigrationModel : IModel
    {
        /// <summary>
        /// Carries result rows rather than a filter field, so it has no display name or lookup.
        /// </summary>
        public List<AbsenteeMigrationEntity> absenteeList { get; set; }

        /// <summary>
        /// Plain code that sits next to the Employee lookup entity below. It is null when no
        /// employee is picked.
        /// </summary>
        public virtual Nullable<Int32> EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_EmployeeCode)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// Nullable, so "no list type chosen" stays null instead of defaulting to the enum's zero
        /// value.
        /// </summary>
        [HRDisplayName(LangHRCommon.ppt_DateList)]
        public virtual AbsenteeMigrationListTypeEnum? AbsenteeMigrationListType { get; set; }

        /// <summary>
        /// Not nullable: if left unbound, this and EndDate hold DateTime.MinValue rather than null.
        /// </summary>
        [HRDisplayName(LangHRCommon.ppt_StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangHRCommon.ppt_EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EndDate { get; set; }

        [HRDisplayName(LangEmployee.ppt_MainGDCode), NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        [HRDisplayName(LangEmployee.ppt_SubGDCode), NLookup("_SubRegion_HR")]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        [HRDisplayName(LangEmployee.ppt_DepartmentCode), NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(LangEmployee.ppt_SectionCode), NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        /// <summary>
        /// Unlike the other lookups here, Position carries no SkipValidation attribute.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_PositionCode), NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee.ppt_UnitCode), NLookup("_Unit_HR")]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }
    }
}
