/*
 * Holds an employee's payroll-relevant status: terror-victim, migrant and prior-conviction flags,
 * conviction details, and disability degree, ratio, code, definition, term flag and start and
 * expiry dates. The three flags use three distinct yes/no enum types. These are written fully
 * qualified, which binds them to Dorlevel.HR.Entity whatever the usings also import.
 * DisabilityDegree and DisabilityRatio are non-nullable, so an unset record reads 0 rather than
 * null.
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
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// A Serializable plain DTO: every member is an independent get/set property, and none is
    /// derived from another.
    /// </summary>
    [Serializable]
    public class EmployeePayrollDTO :
        IEmployeeDTO, IHRDTO

    {
        #region IHaveGenericIdDTO Members

        public int EmployeeId { get; set; }

        #endregion IHaveGenericIdDTO Members

        /// <summary>
        /// ShortYesNoEnum, YesNoEnum and ByteYesNoEnum are different types. Values cannot move
        /// between these three properties without an explicit conversion.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeTerrorVictim)]
        public virtual Dorlevel.HR.Entity.ShortYesNoEnum? TerrorVictim { get; set; }

        [HRDisplayName(LangEmployee.EmployeeMigrant)]
        public virtual Dorlevel.HR.Entity.YesNoEnum? Migrant { get; set; }

        [HRDisplayName(LangEmployee.EmployeeConvictedPreviously)]
        public virtual Dorlevel.HR.Entity.ByteYesNoEnum? ConvictedPreviously { get; set; }

        /// <summary>
        /// Convicted, DisabilityDegreeDesc and DisabilityDefinition all carry the same
        /// HRCustomStringLength(50, 50) arguments.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeConvicted)]
        [HRCustomStringLength(50, 50)]
        public string Convicted { get; set; }

        [HRDisplayName(LangEmployee.EmployeeConvictedCategoryCode)]
        public virtual int? ConvictedCategoryCode { get; set; }

        /// <summary>
        /// Declared as byte, so the type accepts any value from 0 to 255; nothing here narrows that
        /// range.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeDisabilityDegree)]
        public byte DisabilityDegree { get; set; }

        /// <summary>
        /// Shares the EmployeeDisabilityDegree display key with DisabilityDegree, so both
        /// properties show the same label.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeDisabilityDegree)]
        [HRCustomStringLength(50, 50)]
        public string DisabilityDegreeDesc { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDisabilityRatio)]
        public double DisabilityRatio { get; set; }

        /// <summary>
        /// The only member in this class tagged SkipValidation.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeDisabilityCode)]
        public int? DisabilityCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDisabilityDefinition)]
        [HRCustomStringLength(50, 50)]
        public string DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee.EmployeeTermDisability)]
        public Dorlevel.HR.Entity.YesNoEnum? TermDisability { get; set; }

        /// <summary>
        /// The start and expiry dates are independent; nothing here checks that the expiry date
        /// falls after the start date.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeeDisabilityStartDate)]
        public DateTime? DisabilityStartDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeeDisabilityExpireDate)]
        public DateTime? DisabilityExpireDate { get; set; }
    }
}
