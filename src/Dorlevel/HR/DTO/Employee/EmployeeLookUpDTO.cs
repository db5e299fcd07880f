using Dorlevel.Framework.Core.LookUp;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Runtime.CompilerServices;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Employee picker row. It derives from CodeNameDTO, so Code, Description and Name override
    /// base members. Each HRDisplayName attribute names the resource used as that member's caption.
    /// </summary>
    [HRDisplayNameAttribute(LangEmployee.Employee_103)]
    public class EmployeeLookUpDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayNameAttribute(LangEmployee.EmployeeCode_104)]
        public override int Code { get; set; }
        /// <summary>
        /// Description has no caption attribute, unlike the other members of this class.
        /// </summary>
        public override string Description { get; set; }

        /// <summary>
        /// EmployeeCode uses the same caption resource as the integer Code above, so both columns
        /// share one heading.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeCode_104)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeePrintDialogCompanyNo)]
        public virtual string Company { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionNameField_8260)]
        public override string Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Surname_332)]
        public virtual string Surname { get; set; }
        [HRDisplayNameAttribute(LangEmployee.FirstSurname_182)]
        public virtual string FirstSurname { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionNameSurnameLabel_10624)]
        public virtual string NameSurname { get; set; }
        /// <summary>
        /// Gender and GraduatedEducationLevel are nullable enums, so an employee with no value
        /// stays null instead of reading as the enum's first member.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Gender_192)]
        public virtual GenderEnum? Gender { get; set; }
        [HRDisplayNameAttribute(LangEmployee.InsuranceNumber_211)]
        public virtual string InsuranceNumber { get; set; }
        [HRDisplayNameAttribute(LangEmployee.GraduatedEducationLevel_198)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Supervisor_326)]
        public virtual string SupervisorLine { get; set; }
        [HRDisplayNameAttribute(LangEmployee.SupervisorNo_11086)]
        public virtual string SupervisorId { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Section_318)]
        public virtual string Section { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionStructureEntranceDate_11594)]
        public virtual DateTime? StructureEntranceDate { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_1)]
        public virtual string Code1Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_2)]
        public virtual string Code2Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_3)]
        public virtual string Code3Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_4)]
        public virtual string Code4Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_5)]
        public virtual string Code5Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_6)]
        public virtual string Code6Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_7)]
        public virtual string Code7Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_8)]
        public virtual string Code8Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Group_195)]
        public virtual string GroupCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.MainRegion_297)]
        public virtual string MainRegionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.SubRegion_347)]
        public virtual string SubRegionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.SectionCode_11262)]
        public virtual string SectionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_DepartmentCode)]
        public virtual string DepartmentCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Unit_294)]
        public virtual string UnitCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_PositionCode)]
        public virtual string PositionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Profession_322)]
        public virtual string ProfessionCode { get; set; }
        /// <summary>
        /// EmployeeCollar is not nullable, so an unset value reads as the enum's default member.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeCollar_12406)]
        public virtual EmployeeCollarTypeEnum EmployeeCollar { get; set; }
        /// <summary>
        /// OrgHistoryId has no caption resource attached.
        /// </summary>
        public virtual int? OrgHistoryId { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Occupation_307)]
        public virtual string Title { get; set; }
        /// <summary>
        /// This caption comes from LangAbsence, not LangEmployee like the rest of the class.
        /// </summary>
        [HRDisplayNameAttribute(LangAbsence.CalculationBaseDate)]
        public virtual DateTime? AbsenceCalcBaseDate { get; set; }
    }
}
