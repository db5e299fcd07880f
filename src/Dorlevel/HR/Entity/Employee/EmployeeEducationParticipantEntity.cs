using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Employee projection used as an education participant. Code and EmployeeId are one value, so
    /// writing either one changes both.
    /// </summary>
    public class EmployeeEducationParticipantEntity : IdCodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Code forwards to EmployeeId and keeps no value of its own. Assigning Code overwrites
        /// EmployeeId.
        /// </summary>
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
                // When Code is not assigned, the result is empty rather than a bracketed label
                // built from the name fields.
                if (Code.NotAssigned()) return string.Empty;
                // With EmployeeCode "E17", Name "Ann" and Surname "Lee", this gives "[E17] Ann
                // Lee".
                return string.Format("[{0}] {1} {2}", EmployeeCode, Name, Surname);
            }
        }

        public virtual int EmployeeId { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.EMPLOYEE_ID)]
        [HRCustomStringLength(35, 17)]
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

        [HRDisplayName(LangEmployee.MAIDEN_NAME)]
        [HRCustomStringLength(50, 21)]
        public virtual string FirstSurname { get; set; }

        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.INSURANCE_NUMBER)]
        public virtual string InsuranceNumber { get; set; }

        [HRDisplayName(LangEmployee.RegistrationNumber)]
        [HRCustomStringLength(15, 15)]
        public virtual string RegistrationNumber { get; set; }

        [HRDisplayName(LangEmployee.NAME__SURNAME)]
        public virtual string NameSurname
        {
            // A null part formats as empty, so a missing surname still leaves the space: "Ann ".
            get { return string.Format("{0} {1}", Name, Surname); }
        }

        [HRDisplayName(LangEmployee.ACTIVE)]
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_GENDER)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.Collar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        /// <summary>
        /// The lookup object and GroupCode are separate properties, and setting one does not update
        /// the other in this class. The same holds for each CodeN and CodeNCode pair below.
        /// </summary>
        [NLookup("_EmployeeGroupCode")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMPLOYEE_GROUP_ID)]
        public virtual EmployeeCodeGroupEntity Group { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EMPLOYEE_GROUP_ID)]
        public virtual string GroupCode { get; set; }

        [NLookup("_EmployeeCode1")]
        [HRDisplayName(LangEmployee.CODE_1)]
        [SkipValidation]
        public virtual EmployeeCode1Entity Code1 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee.CODE_1)]
        public virtual string Code1Code { get; set; }

        [HRDisplayName(LangEmployee.CODE_2)]
        [SkipValidation]
        [NLookup("_EmployeeCode2")]
        public virtual EmployeeCode2Entity Code2 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee.CODE_2)]
        public virtual string Code2Code { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.CODE_3)]
        [NLookup("_EmployeeCode3")]
        public virtual EmployeeCode3Entity Code3 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.CODE_3)]
        public virtual string Code3Code { get; set; }

        [SkipValidation]
        [NLookup("_EmployeeCode4")]
        [HRDisplayName(LangEmployee.CODE_4)]
        public virtual EmployeeCode4Entity Code4 { get; set; }

        [HRDisplayName(LangEmployee.CODE_4)]
        [HRCustomStringLength(8, 8)]
        public virtual string Code4Code { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.CODE_5)]
        [NLookup("_EmployeeCode5")]
        public virtual EmployeeCode5Entity Code5 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.CODE_5)]
        public virtual string Code5Code { get; set; }

        [NLookup("_EmployeeCode6")]
        [HRDisplayName(LangEmployee.CODE_6)]
        [SkipValidation]
        public virtual EmployeeCode6Entity Code6 { get; set; }

        [HRDisplayName(LangEmployee.CODE_6)]
        [HRCustomStringLength(8, 8)]
        public virtual string Code6Code { get; set; }

        [HRDisplayName(LangEmployee.CODE_7)]
        [SkipValidation]
        [NLookup("_EmployeeCode7")]
        public virtual EmployeeCode7Entity Code7 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.CODE_7)]
        public virtual string Code7Code { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.CODE_8)]
        [NLookup("_EmployeeCode8")]
        public virtual EmployeeCode8Entity Code8 { get; set; }

        [HRDisplayName(LangEmployee.CODE_8)]
        [HRCustomStringLength(8, 8)]
        public virtual string Code8Code { get; set; }

        /// <summary>
        /// EntityId is stored apart from EmployeeId and Code, so the two ids can differ.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
