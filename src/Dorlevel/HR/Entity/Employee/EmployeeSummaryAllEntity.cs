using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Read model of an employee. Code is an alias of EmployeeId, and Description is derived from
    /// it.
    /// </summary>
    public class EmployeeSummaryAllEntity : IdCodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Reads and writes EmployeeId directly. Setting either property changes the other, so they
        /// can never disagree.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.Employ_EmployeeCode)]
        public override int Code
        {
            get => EmployeeId;
            set { EmployeeId = value; }
        }

        [HRDisplayName(LangEmployee.Employ_EmployeeName)]
        public override string Description
        {
            // "Name Surname" when Code (the employee id) is assigned, otherwise an empty string.
            // Example: Name "Ada" and Surname "Lee" give "Ada Lee". SecondName is never included.
            get { return !Code.NotAssigned() ? $"{Name} {Surname}" : string.Empty; }
        }

        public virtual int EmployeeId { get; set; }

        [NRequired]
        [HRCustomStringLength(35, 17)]
        [HRDisplayName(LangEmployee.Employ_EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.Employ_Company)]
        public virtual string Company { get; set; }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee.Employ_Title)]
        public virtual string Appellation { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.Employ_FirstName)]
        public override string Name { get; set; }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee.Employ_MiddleName)]
        public virtual string SecondName { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.Employee_LastName)]
        public virtual string Surname { get; set; }
        [HRDisplayName(LangEmployee.Employ_InsuranceNumber)]
        public virtual string InsuranceNumber { get; set; }


        [SkipValidation]
        [HRDisplayName(LangEmployee.Employ_SectionCode)]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRDisplayName(LangEmployee.Employee_SectionCode)]
        public virtual string SectionCode { get; set; }



        [SkipValidation]
        [HRDisplayName(LangEmployee.Employ_DepartmentCode)]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(LangEmployee.Employee_DepartmentCode)]
        public virtual string DepartmentCode { get; set; }



        [SkipValidation]
        [HRDisplayName(LangEmployee.Employ_UnitCode)]
        [NLookup("_Unit_HR")]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee.Employee_UnitCode)]
        public virtual string UnitCode { get; set; }



        [SkipValidation]
        [HRDisplayName(LangEmployee.Employ_PositionCode)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee.Employ_PositionCodeName)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.Employ_BlueCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [HRCustomStringLength(15, 15)]
        [HRDisplayName(LangEmployee.Employee_RegistrationNumber)]
        public virtual string RegistrationNumber { get; set; }



        [HRDisplayName(LangEmployee.Employee_UI_ColumnSection)]
        public virtual string SectionDepartment
        {
            // A missing side is shown as "...". Example: section "Sales" with no department gives
            // "Sales / ...".
            get { return $"{(Section.Assigned() ? Section.Name : "...")} / {(Department.Assigned() ? Department.Name : "...")}"; }
        }


        [HRDisplayName(LangEmployee.Employee_UI_ColumnUnitPosition)]
        public virtual string UnitPosition
        {
            // Same pattern as SectionDepartment. A missing unit or position is shown as "...",
            // e.g. "... / Clerk".
            get { return $"{(Unit.Assigned() ? Unit.Name : "...")} / {(Position.Assigned() ? Position.Name : "...")}"; }
        }

        /// <summary>
        /// Stored value, not derived from Name and Surname. It can differ from Description.
        /// </summary>
        [HRDisplayName(LangEmployee.Employ_EmployeeName)]
        public virtual string NameSurname { get; set; }


        [HRDisplayName(LangEmployee.Employee_Active)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Stored as a byte, so the range is 0 to 255. DisabilityDegreeDesc shares its display
        /// name.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee_DisabilityDegree)]
        public virtual byte DisabilityDegree { get; set; }


        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee.Employee_DisabilityDegree)]
        public virtual string DisabilityDegreeDesc { get; set; }


        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee_DisabilityCode)]
        [NLookup("_Disability")]
        public virtual DisabilityEntity Disability { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee_DisabilityCode)]
        public virtual int? DisabilityCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_DisabilityRatio)]
        public virtual double DisabilityRatio { get; set; }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee.Employee_DisabilityDefinition)]
        public virtual string DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee.Employee_ChronicDiseases)]
        public virtual YesNoEnum? TermDisability { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.Employee_DisabilityStartDate)]
        public virtual DateTime? DisabilityStartDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.Employee_DisabilityEndDate)]
        public virtual DateTime? DisabilityExpireDate { get; set; }


        [HRDisplayName(LangEmployee.Employ_Gender)]
        public virtual GenderEnum? Gender { get; set; }


        [HRDisplayName(LangEmployee.Employ_EducationLevelCode)]
        public virtual int? GraduatedEducationLevelCode { get; set; }

        [HRDisplayName(LangEmployee.Employ_EducationLevelCode)]
        [NLookup("_EducationLevel")]
        public virtual EducationLevelEntity GraduatedEducationLevel { get; set; }
        /// <summary>
        /// These members back IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
