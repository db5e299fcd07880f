using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Flat row for employee reports. It has no base class. Gender, GraduatedEducationLevel and
    /// EmployeeCollar are strings here, not the enums used in EmployeeLookUpDTO, so whoever fills
    /// this row must turn those values into text first.
    /// </summary>
    [HRDisplayNameAttribute(LangEmployee.EmployeeReports_55250)]
    public class EmployeePrintingDTO
    {
        /// <summary>
        /// Code is a plain virtual int here, not an override, because nothing is inherited.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeCode_104)]
        public virtual int Code { get; set; }
        /// <summary>
        /// Description takes the Employee_103 caption, which EmployeeLookUpDTO uses as its class
        /// caption.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Employee_103)]
        public virtual string Description { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeePrintDialogCompanyNo)]
        public virtual string Company { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionNameField_8260)]
        public virtual string Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Surname_332)]
        public virtual string Surname { get; set; }
        [HRDisplayNameAttribute(LangEmployee.FirstSurname_182)]
        public virtual string FirstSurname { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionNameSurnameLabel_10624)]
        public virtual string NameSurname { get; set; }
        [HRDisplayNameAttribute(LangEmployee.InsuranceNumber_211)]
        public virtual string InsuranceNumber { get; set; }
        [HRDisplayNameAttribute(LangEmployee.GraduatedEducationLevel_198)]
        public virtual string GraduatedEducationLevel { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Gender_192)]
        public virtual string Gender { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeSelectionStructureEntranceDate_11594)]
        public virtual DateTime? StructureEntranceDate { get; set; }
        [HRDisplayNameAttribute(LangEmployee.EmployeeCollar_12406)]
        public virtual string EmployeeCollar { get; set; }
        /// <summary>
        /// DateOfBirth has no caption attribute. Nullable&lt;DateTime&gt; is the same type as
        /// DateTime? used elsewhere.
        /// </summary>
        public virtual Nullable<DateTime> DateOfBirth {get; set;}
        /// <summary>
        /// Supervisor is a single string here, while EmployeeLookUpDTO splits it into
        /// SupervisorLine and SupervisorId.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Supervisor_326)]
        public virtual string Supervisor { get; set; }
        /// <summary>
        /// From here on, each organisational dimension is a triple of strings: plain, ...Code and
        /// ...Name. Each member has its own caption resource. The dimensions are group, main
        /// region, sub region, section, department, unit and position. A new dimension needs all
        /// three members and three resources to match the pattern.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Group_195)]
        public virtual string Group { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_GroupCode)]
        public virtual string GroupCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_GroupName)]
        public virtual string GroupName { get; set; }
        [HRDisplayNameAttribute(LangEmployee.MainRegion_297)]
        public virtual string MainRegion { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_MainRegionCode)]
        public virtual string MainRegionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_MainRegionName)]
        public virtual string MainRegionName { get; set; }
        [HRDisplayNameAttribute(LangEmployee.SubRegion_347)]
        public virtual string SubRegion { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_SubRegionCode)]
        public virtual string SubRegionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_SubRegionName)]
        public virtual string SubRegionName { get; set; }
        /// <summary>
        /// SectionCode uses SectionCode_11262, the same resource as in EmployeeLookUpDTO. The other
        /// ...Code members use HREmployee_* resources.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Section_318)]
        public virtual string Section { get; set; }
        [HRDisplayNameAttribute(LangEmployee.SectionCode_11262)]
        public virtual string SectionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_SectionName)]
        public virtual string SectionName { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Department)]
        public virtual string Department { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_DepartmentCode)]
        public virtual string DepartmentCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_DepartmentName)]
        public virtual string DepartmentName { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Unit_294)]
        public virtual string Unit { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_UnitCode)]
        public virtual string UnitCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_UnitName)]
        public virtual string UnitName { get; set; }
        [HRDisplayNameAttribute(LangEmployee.Position_321)]
        public virtual string Position { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_PositionCode)]
        public virtual string PositionCode { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_PositionName)]
        public virtual string PositionName { get; set; }
        /// <summary>
        /// Code1 to Code8 follow the same three-member pattern. Their ...Code members have the same
        /// names and types as the Code1Code..Code8Code members of EmployeeLookUpDTO.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_1)]
        public virtual string Code1 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_1Code)]
        public virtual string Code1Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_1Name)]
        public virtual string Code1Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_2)]
        public virtual string Code2 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_2Code)]
        public virtual string Code2Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_2Name)]
        public virtual string Code2Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_3)]
        public virtual string Code3 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_3Code)]
        public virtual string Code3Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_3Name)]
        public virtual string Code3Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_4)]
        public virtual string Code4 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_4Code)]
        public virtual string Code4Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_4Name)]
        public virtual string Code4Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_5)]
        public virtual string Code5 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_5Code)]
        public virtual string Code5Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_5Name)]
        public virtual string Code5Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_6)]
        public virtual string Code6 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_6Code)]
        public virtual string Code6Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_6Name)]
        public virtual string Code6Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_7)]
        public virtual string Code7 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_7Code)]
        public virtual string Code7Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_7Name)]
        public virtual string Code7Name { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_8)]
        public virtual string Code8 { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_8Code)]
        public virtual string Code8Code { get; set; }
        [HRDisplayNameAttribute(LangEmployee.HREmployee_Code_8Name)]
        public virtual string Code8Name { get; set; }
    }
}
