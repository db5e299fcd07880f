using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Newtonsoft.Json;
using Dorlevel.Framework.Entity.Attributes.DataAnnotations;
using Dorlevel.Framework.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Resource.StaticName;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{    
    /// <summary>
    /// Every property is virtual, so derived types can override any of them.
    /// </summary>
    [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.Employee)]
    public class EmployeeDTO : IHRDTO
    {
        /// <summary>
        /// Code is numeric and EmployeeCode is text, and both use the same display name. Because
        /// they are separate values, a mapper has to fill each one.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual int Code { get; set; }

        [HRDisplayName(LangEmployee.Description)]
        public virtual string Description { get; set; }

        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual string NameSurname { get; set; }

        /// <summary>
        /// Gender, graduated education level and collar are all nullable enums. Null means the
        /// value was not recorded, not a default member.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeGender)]
        public virtual GenderEnum? Gender { get; set; }

        /// <summary>
        /// InsuranceNumber is the only property in this type that carries a length attribute. All
        /// the other strings have no limit declared here.
        /// </summary>
        [HRCustomStringLength(25, 21)]
        [HRDisplayName(LangEmployee.EmployeeInsuranceNumber)]
        public virtual string InsuranceNumber { get; set; }

        [HRDisplayName(LangEmployee.GraduatedEducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Company)]
        public virtual string Company { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSurname)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.SupervisorLine)]
        public virtual string SupervisorLine { get; set; }

        [HRDisplayName(LangEmployee.SupervisorId)]
        public virtual string SupervisorId { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual string Section { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        public virtual string Department { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.PositionName)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Code1Code through Code8Code form a fixed set of eight slots, each with its own label.
        /// Adding a ninth slot means adding both a property and its resource.
        /// </summary>
        [HRDisplayName(LangEmployee.Code1)]
        public virtual string Code1Code { get; set; }

        [HRDisplayName(LangEmployee.Code2)]
        public virtual string Code2Code { get; set; }

        [HRDisplayName(LangEmployee.Code3)]
        public virtual string Code3Code { get; set; }

        [HRDisplayName(LangEmployee.Code4)]
        public virtual string Code4Code { get; set; }

        [HRDisplayName(LangEmployee.Code5)]
        public virtual string Code5Code { get; set; }

        [HRDisplayName(LangEmployee.Code6)]
        public virtual string Code6Code { get; set; }

        [HRDisplayName(LangEmployee.Code7)]
        public virtual string Code7Code { get; set; }

        [HRDisplayName(LangEmployee.Code8)]
        public virtual string Code8Code { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCollarGroup)]
        public virtual string GroupCode { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeMainRegion)]
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSubRegion)]
        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSectionCode)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        /// <summary>
        /// DateOfBirth is the only property without a display-name attribute.
        /// </summary>
        public virtual DateTime? DateOfBirth { get; set; }
    }

}
