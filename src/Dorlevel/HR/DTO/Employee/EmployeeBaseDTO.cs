/*
 * Carries the core personal record of an employee between layers: identity codes, the parts of the
 * name, job and supervisor reference, education and civil state, and insurance and retirement
 * details. Every member except FullName is a plain get/set auto-property. Validation limits and
 * localized display labels are attached as attributes, for whatever framework reads them. FullName
 * is rebuilt from the four name parts on each read, so it is never set or stored.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Enums;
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
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Marked Serializable, so runtime serialization accepts it. It implements the employee, HR,
    /// active/passive, entity-id and company interfaces, so code typed to any of them can take this
    /// object.
    /// </summary>
    [Serializable]
    public class EmployeeBaseDTO :
        IEmployeeDTO, IHRDTO, IHaveActivePassiveDataDTO, IMayHaveEntityId, IHaveCompanyDTO

    {
        #region IHaveGenericIdDTO Members

        /// <summary>
        /// Non-nullable, so a newly created DTO reports 0 until the key is assigned.
        /// </summary>
        public int EmployeeId { get; set; }

        #endregion IHaveGenericIdDTO Members

        #region IEmployeeCommonDTO Members

        /// <summary>
        /// EmployeeCode and Surname are the only two members in this class tagged NRequired.
        /// </summary>
        [NRequired]
        [HRCustomStringLength(35, 17)]
        [HRDisplayName(LangEmployee.EmployeeCode)]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Nullable, so the active flag can stay unset instead of being forced to a yes or no
        /// value.
        /// </summary>
        [HRDisplayName(LangEmployee.IsActive)]
        public YesNoEnum? Active { get; set; }

        #endregion IEmployeeCommonDTO Members

        [HRDisplayName(LangEmployee.EntityId)]
        public int? EntityId { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Company)]
        public string Company { get; set; }

        [NStringLength(15)]
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        public string RegistrationNumber { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        [HRCustomStringLength(50, 21)]
        public string Name { get; set; }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee.EmployeeSecondName)]
        public string SecondName { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.EmployeeFirstSurname)]
        public string FirstSurname { get; set; }

        [NRequired]
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.EmployeeSurname)]
        public string Surname { get; set; }

        /// <summary>
        /// Has no setter: to change the displayed name, set Name, SecondName, FirstSurname and
        /// Surname instead.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeFullName)]
        public string FullName
        {
            get
            {
                // Built on each read with no caching. SecondName follows Name only when
                // SecondName.Assigned() is true, and FirstSurname comes before Surname only when
                // it is assigned. Example: A, B, C, D gives "A B C D"; with SecondName and
                // FirstSurname unassigned it gives "A D". A null Name or Surname formats as empty
                // text, so the result can start or end with a space.
                return string.Format("{0} {1}",
                  SecondName.Assigned() ? Name + " " + SecondName : Name,
                  FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname);
            }
        }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee.EmployeeAppellation)]
        public string Appellation { get; set; }

        [HRDisplayName(LangEmployee.AcademicalAppellation)]
        public string AcademicalAppellation { get; set; }

        [HRDisplayName(LangEmployee.EmployeeJobDescription)]
        [NStringLength(255)]
        public string JobDescription { get; set; }

        /// <summary>
        /// Only the supervisor's id is held here; no supervisor object is attached to this DTO.
        /// </summary>
        [HRDisplayName(LangEmployee.Supervisor)]
        public int? SupervisorId { get; set; }

        /// <summary>
        /// This and the next three enum properties are virtual, so a derived DTO can override them.
        /// They are also nullable, so an unknown value stays null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCivilState)]
        public virtual CivilStateEnum? CivilState { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCurrentEducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EmployeeGraduatedEducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeeEntranceDate)]
        public DateTime? StructureEntranceDate { get; set; }

        /// <summary>
        /// Takes its label from the LangAbsence resource, unlike every other member here, which
        /// uses LangEmployee.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangAbsence.AbsenceCalcBaseDate)]
        public DateTime? AbsenceCalcBaseDate { get; set; }

        [HRDisplayName(LangEmployee.EmployeeInsuranceNumber)]
        [HRCustomStringLength(25, 21)]
        public string InsuranceNumber { get; set; }

        [HRDisplayName(LangEmployee.EmployeeInsuranceState)]
        public InsuranceStateEnum? InsuranceState { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeeInsuranceFirstEntranceDate)]
        public DateTime? InsuranceFirstEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.EmployeePensionaryNumber)]
        [NStringLength(25)]
        public string PensionaryNumber { get; set; }

        /// <summary>
        /// The property name and the display key differ: the label comes from
        /// EmployeePensionaryDate. A search for either name alone will miss the other.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeePensionaryDate)]
        public DateTime? DateOfRetirement { get; set; }
    }
}
