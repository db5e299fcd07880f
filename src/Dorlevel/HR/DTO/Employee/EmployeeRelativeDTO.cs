using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Catalogs.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// One relative of one employee, tied to that employee by EmployeeId.
    /// </summary>
    public class EmployeeRelativeDTO : IEmployeeDTO
    {
        public int RelativeId { get; set; }
        public int EmployeeId { get; set; }

        /// <summary>
        /// Required and non-nullable, so an unset value arrives as the enum's default rather than
        /// null.
        /// </summary>
        [HRDisplayName(LangEmployee.RelativeType)]
        [NRequired]
        public ByteRelativeTypeEnum RelativeType { get; set; }
        /// <summary>
        /// Free text shown under the RelativeTypeOther label.
        /// </summary>
        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee.RelativeTypeOther)]
        public string RelativeTypeDesc { get; set; }

        /// <summary>
        /// RelativeType, Name and Surname are the only required fields; every other text field may
        /// stay null.
        /// </summary>
        [HRCustomStringLength(20, 21)]
        [HRDisplayName(LangEmployee.Name)]
        [NRequired]
        public string Name { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        [NRequired]
        [HRCustomStringLength(20, 21)]
        public string Surname { get; set; }

        [HRDisplayName(LangEmployee.Gender)]
        public GenderEnum? Gender { get; set; }

        [HRCustomStringLength(100, 123)]
        [HRDisplayName(LangEmployee.Address)]
        public virtual string Address { get; set; }

        /// <summary>
        /// Date-only and nullable, so a missing birth date stays null rather than
        /// DateTime.MinValue.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.DateOfBirth)]
        public DateTime? DateOfBirth { get; set; }
        

        [HRCustomStringLength(20, 20)]
        [HRDisplayName(LangEmployee.PlaceOfBirth)]
        public string PlaceOfBirth { get; set; }

        [HRDisplayName(LangEmployee.IdentityNo)]
        [HRCustomStringLength(11, 11)]
        public string IdentityNo { get; set; }
       
        [HRDisplayName(LangEmployee.Nationality)]
        [HRCustomStringLength(12, 17)]
        public string Nationality { get; set; }


        [HRDisplayName(LangEmployee.GraduatedEducationLevel)]
        public string GraduatedEducationLevel { get; set; }


        [HRDisplayName(LangEmployee.ChildStudentState)]
        public ChildStateEnum? ChildState { get; set; }
       
        [HRDisplayName(LangEmployee.SpouseStudentState)]
        public ChildStateEnum? SpouseState { get; set; }

        /// <summary>
        /// Kept as a string even though it is marked as a date, so no date parsing happens at this
        /// level.
        /// </summary>
        [HRDisplayName(LangEmployee.SchoolRegistrationDate)]
        [NDataType(DataType.Date)]
        public string SchoolRegistrationDate { get; set; }
       

        [HRDisplayName(LangEmployee.SchoolName)]
        
        [HRCustomStringLength(50, 50)]
        public string SchoolName { get; set; }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee.Class)]
        public string Class { get; set; }

        [HRDisplayName(LangEmployee.FathersName)]
       
        [HRCustomStringLength(20, 17)]
        public string FathersName { get; set; }

        [HRDisplayName(LangEmployee.MothersName)]
        [HRCustomStringLength(20, 17)]
        public string MothersName { get; set; }

        [HRCustomStringLength(20, 20)]
        [HRDisplayName(LangEmployee.IdentityType)]
        public string IdentityType { get; set; }

        [HRCustomStringLength(35, 21)]
        [HRDisplayName(LangEmployee.OtherIdentityNo)]
        public string OtherIdentityNo { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.WeddingDate)]
        public DateTime? WeddingDate { get; set; }


        [HRDisplayName(LangEmployee.EffectiveDate)]
        [NDataType(DataType.Date)]
        public DateTime? StateDate { get; set; }

        [HRDisplayName(LangEmployee.BloodGroup)]
        public BloodGroupEnum? BloodGroup { get; set; }

        /// <summary>
        /// Checked both for length and for email format.
        /// </summary>
        [HRDisplayName(LangEmployee.Email)]
        [HRCustomStringLength(255, 61)]
        [NEmail]
        public string Email { get; set; }
       
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Mobile)]
        [NDataType(DataType.PhoneNumber)]
        public string GSM { get; set; }

        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Telephone)]
        public string Phone { get; set; }

        /// <summary>
        /// Uses the YesNoEnum from Dorlevel.HR.Entity, named in full.
        /// </summary>
        [HRDisplayName(LangEmployee.IsIor)]
        public virtual Dorlevel.HR.Entity.YesNoEnum? IsWorking { get; set; }

        [HRDisplayName(LangEmployee.ActualJob)]
        [HRCustomStringLength(30, 61)]
        public virtual string Job { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.GraduationDate)]
        public virtual DateTime? GraduationDate { get; set; }
       
        /// <summary>
        /// SectorCode and Sector both describe the sector, and either may be set without the other.
        /// </summary>
        public virtual int? SectorCode { get; set; }

        [HRDisplayName(LangEmployee.Sector)]
        public Dorlevel.HR.DTO.Organization.SectorDTO Sector { get; set; }
      
        /// <summary>
        /// The same pairing as SectorCode and Sector, here for the operational area.
        /// </summary>
        public virtual int? OperationalAreaCode { get; set; }

        [HRDisplayName(LangEmployee.OperationalArea)]
        public Dorlevel.HR.DTO.Organization.OperationalAreaDTO OperationalArea { get; set; }

        [HRDisplayName(LangEmployee.CurrentWorkPlace)]
        [HRCustomStringLength(50, 50)]
        public string CurrentWorkPlace { get; set; }
    }
}
