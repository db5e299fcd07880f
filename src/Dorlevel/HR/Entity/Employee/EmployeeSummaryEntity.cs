using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Employee summary that adds organisational placement and disability details. Code is an alias
    /// of EmployeeId.
    /// </summary>
    public class EmployeeSummaryEntity : IdCodeNameEntity, IHaveEntityId
    {
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMPLOYEE_ID)]
        public override int Code
        {
            get { return EmployeeId; }
            set { EmployeeId = value; }
        }

        [HRDisplayName(LangEmployee.NAME__SURNAME)]
        public override string Description
        {
            get
            {
                if (Code.NotAssigned()) return string.Empty;
                // Unlike the other employee entities, there is no bracketed code prefix, so this
                // gives "Ann Lee".
                return string.Format("{0} {1}", Name, Surname);
            }
        }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_ID)]
        [HRCustomStringLength(35, 17)]
        [NRequired]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.COMPANY)]
        [HRCustomStringLength(8, 8)]
        public virtual string Company { get; set; }

        [HRDisplayName(LangEmployee.APPELLATION)]
        [HRCustomStringLength(50, 81)]
        public virtual string Appellation { get; set; }

        [HRDisplayName(LangEmployee.NAME)]
        [HRCustomStringLength(50, 21)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.SecondName)]
        [HRCustomStringLength(50, 81)]
        public virtual string SecondName { get; set; }

        [HRDisplayName(LangEmployee.SURNAME)]
        [HRCustomStringLength(50, 21)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.INSURANCE_NUMBER)]
        public virtual string InsuranceNumber { get; set; }

        /// <summary>
        /// The Section object and SectionCode are independent, and SectionCode is never derived
        /// from Section here. The same holds for Department, Unit and Position.
        /// </summary>
        [HRDisplayName(LangEmployee.SECTION)]
        [SkipValidation]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }
        [HRDisplayName(LangEmployee.SECTION_CODE)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.DEPARTMENT)]
        [SkipValidation]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }
        [HRDisplayName(LangEmployee.DEPARTMENT_CODE)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.UNIT)]
        [SkipValidation]
        [NLookup("_Unit_HR")]
        public virtual UnitEntity Unit { get; set; }
        [HRDisplayName(LangEmployee.UNIT_CODE)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.POSITION)]
        [SkipValidation]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }
        [HRDisplayName(LangEmployee.POSITION_CODE)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.Collar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [HRDisplayName(LangEmployee.RegistrationNumber)]
        [HRCustomStringLength(15, 15)]
        public virtual string RegistrationNumber { get; set; }

        [HRDisplayName(LangEmployee.SectionDepartment)]
        public virtual string SectionDepartment
        {
            get
            {
                // "..." stands in for an unassigned side. With only Section "Sales" set, this
                // gives "Sales / ...".
                return string.Format("{0} / {1}",
                    (Section.Assigned() ? Section.Name : "..."),
                    (Department.Assigned() ? Department.Name : "..."));
            }
        }

        [HRDisplayName(LangEmployee.UnitPosition)]
        public virtual string UnitPosition
        {
            get
            {
                // Same rule as SectionDepartment. With only Position "Clerk" set, this gives "...
                // / Clerk".
                return string.Format("{0} / {1}",
                    (Unit.Assigned() ? Unit.Name : "..."),
                    (Position.Assigned() ? Position.Name : "..."));
            }
        }

        [HRDisplayName(LangEmployee.NAME__SURNAME)]
        public virtual string NameSurname
        {
            get { return string.Format("{0} {1}", Name, Surname); }
        }

        [HRDisplayName(LangEmployee.ACTIVE)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// This is a byte, so it holds 0 to 255, and it reads 0 when never set.
        /// DisabilityDegreeDesc carries the text form separately.
        /// </summary>
        [HRDisplayName(LangEmployee.DisabilityDegree)]
        public virtual byte DisabilityDegree { get; set; }

        [HRDisplayName(LangEmployee.DisabilityDegree)]
        [HRCustomStringLength(50, 50)]
        public virtual string DisabilityDegreeDesc { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.DisabilityCode)]
        [NLookup("_Disability")]
        public virtual DisabilityEntity Disability { get; set; }

        /// <summary>
        /// This is nullable, unlike DisabilityDegree and DisabilityRatio. An unset value reads null
        /// here, while those two read 0.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.DisabilityCode)]
        public virtual int? DisabilityCode { get; set; }

        /// <summary>
        /// This is non-nullable, so "no ratio" is indistinguishable from 0.
        /// </summary>
        [HRDisplayName(LangEmployee.DisabilityRatio)]
        public virtual double DisabilityRatio { get; set; }

        [HRDisplayName(LangEmployee.DisabilityDefinition)]
        [HRCustomStringLength(50, 50)]
        public virtual string DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee.TermDisability)]
        public virtual YesNoEnum? TermDisability { get; set; }

        [HRDisplayName(LangEmployee.DisabilityStartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? DisabilityStartDate { get; set; }

        [HRDisplayName(LangEmployee.DisabilityExpireDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? DisabilityExpireDate { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_GENDER)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        /// <summary>
        /// EntityId is stored apart from EmployeeId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
