/*
 * Places one employee in the organization by pairing a string code with its DTO at each level:
 * main region, sub region, section, department, unit and position. Every nested DTO member is
 * tagged SkipValidation, while the codes are not. Each code has a display label but no length or
 * required attribute. Code and object are separate properties that the class never reconciles, so
 * both must be set together.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Robot;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Shift;
using Dorlevel.HR.DTO.Attendance;
using Dorlevel.HR.DTO.PayrollOperation.OtherVariance;
using Dorlevel.HR.DTO.PayrollOperation.EmployeePaid;
using Dorlevel.HR.DTO.WorkTime;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.DTO.Absence;
using Dorlevel.HR.DTO.Leave;
using Dorlevel.HR.DTO.Union;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.DTO.Common.GarnishmentLaw;
using Dorlevel.HR.DTO.Employee.GarnishmentLaw;
using System;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// EmployeeId is the only non-nullable member, so it defaults to 0; the rest are string codes
    /// and nested DTOs that default to null.
    /// </summary>
    [Serializable]
    public class EmployeeOrganizationDTO :
        IEmployeeDTO, IHRDTO

    {
        #region IEmployeeDTO Members

        public int EmployeeId { get; set; }

        #endregion IEmployeeDTO Members

        /// <summary>
        /// A null code alongside a non-null MainRegion is not rejected here, because the two
        /// properties are independent.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeMainRegionCode)]
        public string MainRegionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeMainRegion)]
        public MainRegionDTO MainRegion { get; set; }

        /// <summary>
        /// The sub-region pair is the only one declared virtual, so a derived DTO can override just
        /// these two properties.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeSubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeSubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSectionCode)]
        public string SectionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeSection)]
        public OrgSectionDTO Section { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public string DepartmentCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeDepartment)]
        public OrgDepartmentDTO Department { get; set; }

        [HRDisplayName(LangEmployee.UnitCode)]
        public string UnitCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeUnit)]
        public OrgUnitDTO Unit { get; set; }

        /// <summary>
        /// Position ends the chain and, like every level above it, is kept as a code plus an
        /// object.
        /// </summary>
        [HRDisplayName(LangEmployee.PositionCode)]
        public string PositionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeePosition)]
        public PositionDTO Position { get; set; }
    }
}
