/*
 * Carries one employee's personal, social-security, workplace and headcount data as flat settable
 * properties. Attributes on the properties supply length limits and display-name resource keys.
 * Four enum-typed facts are each stored as a single char property named Internal... and exposed
 * through a nullable enum wrapper that converts to and from that char. Each also has a read-only
 * ...Display string that passes the wrapper through NLanguageResource.Translate. Two composite
 * properties, CompanySocialSecurityInfo and MainStreetInfo, build space-separated text from
 * several fields when read, but write only one field when assigned.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.PayrollManagement.Settings;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth.PositionInformationForm;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;


namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    public class EmployeeIndustrialAccidentInfoDTO : IHRDTO
    {
        public virtual int EmployeeId{ get; set; }
		[HRCustomStringLength(50, 21)]
		public virtual string Name{ get; set; }
		[HRCustomStringLength(50, 21)]
		public virtual string Surname{ get; set; }
		[NStringLength(1)]
        public virtual string Gender{ get; set; }
		[NDataType(DataType.Date)]
        public virtual DateTime BirthDate{ get; set; }
		[HRCustomStringLength(35, 21)]
		[HRDisplayName(LangEmployee.Description_Generic_IdNumber)]
		public virtual string IdNumber{ get; set; }
		[HRCustomStringLength(100, 17)]
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_NationalityOfEmployee)]
		public virtual string Nationality{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_SocialSecurityNumber)]
		[HRCustomStringLength(25, 21)]
		public virtual string SocialSecurityNumber{ get; set; }
		[NStringLength(25)]
        public virtual string OcupationCode{ get; set; }
		[NStringLength(8)]
        public virtual string EmployeeOccupation{ get; set; }
		/// <summary>
		/// Holds the stored marital status as one char; MaritalStatus and MaritalStatusDisplay
		/// below are computed from it and carry the same display-name key.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_MaritalStatus)]
		public virtual char InternalMaritalStatus{ get; set; }
		/// <summary>
		/// The getter converts the char's numeric code to the enum value with that underlying
		/// number, so it never returns null. A default '\0' yields the value 0, and a backing char
		/// 'M' (code 77) would yield the value 77. The setter casts back to char and reads
		/// value.Value, so it needs a non-null value. LastEducation, EmploymentStatus and
		/// EmploymentTime follow the same pattern, and each EnumFilterDescriptor is given the name
		/// of its backing char property.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_MaritalStatus)]
		[EnumFilterDescriptor("InternalMaritalStatus")]
		public virtual Dorlevel.HR.Entity.Employee.CivilStateEnum? MaritalStatus { get { return (CivilStateEnum)Enum.ToObject(typeof(CivilStateEnum), InternalMaritalStatus); } set { this.InternalMaritalStatus = (char)value.Value; } }

		/// <summary>
		/// Read-only text for the current enum value via NLanguageResource.Translate; it is
		/// recomputed on each read, so it follows any change to InternalMaritalStatus.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_MaritalStatus)]
		public virtual string MaritalStatusDisplay { get { return NLanguageResource.Translate(this.MaritalStatus); } }
		[HRDisplayName(LangEmployee.Field_EmployeeDTO_LastEducation)]
		public virtual char InternalLastEducation{ get; set; }
		[HRDisplayName(LangEmployee.Field_EmployeeDTO_LastEducation)]
		[EnumFilterDescriptor("InternalLastEducation")]
		public virtual Dorlevel.HR.Entity.Employee.EducationLevelEnum? LastEducation { get { return (EducationLevelEnum)Enum.ToObject(typeof(EducationLevelEnum), InternalLastEducation); } set { this.InternalLastEducation = (char)value.Value; } }

		[HRDisplayName(LangEmployee.Field_EmployeeDTO_LastEducation)]
		public virtual string LastEducationDisplay { get { return NLanguageResource.Translate(this.LastEducation); } }
		public virtual int ConvictedPreviously{ get; set; }
		public virtual int DisabilityDegree{ get; set; }
        public virtual int TerorVictiom { get; set; }
		[NStringLength(1)]
        public virtual string SocialSecurityStatus{ get; set; }
		[NStringLength(8)]
        public virtual string SocialSecuritySector{ get; set; }
		[NStringLength(8)]
        public virtual string SocialSecurityOccupationCode{ get; set; }
		[NStringLength(4)]
        public virtual string SocialSecurityAgency{ get; set; }
		[NStringLength(15)]
        public virtual string SocialSecurityFileNumber{ get; set; }
		[NStringLength(4)]
        public virtual string SocialSecurityProvince{ get; set; }
		[NStringLength(4)]
        public virtual string SocialSecurityCounty{ get; set; }
		/// <summary>
		/// Shares its display-name key with SocialSecurityNumber; it is also the last part of
		/// CompanySocialSecurityInfo, whose setter writes here.
		/// </summary>
		[NStringLength(50)]
        [HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_SocialSecurityNumber)]
        public virtual string CompanySocialSecurityNumber{ get; set; }
        
		/// <summary>
		/// On read, joins the assigned parts in a fixed order, each followed by one space, and cuts
		/// the result to 50 characters. On write, it stores the value only in
		/// CompanySocialSecurityNumber, so reading back returns the composite, not what was
		/// assigned.
		/// </summary>
		public virtual string CompanySocialSecurityInfo 
		{ 
			get
			{
				// Parts for which Assigned() is false add nothing, not even a space. Example: with
				// only sector "1234" and county "06" assigned, the result is "1234 06 ", eight
				// characters with the trailing space kept.
				string str = (SocialSecuritySector.Assigned() ? SocialSecuritySector + " " : "") 
                           + (SocialSecurityOccupationCode.Assigned() ? SocialSecurityOccupationCode + " " : "")
                           + (SocialSecurityAgency.Assigned() ? SocialSecurityAgency + " " : "")
                           + (SocialSecurityFileNumber.Assigned() ? SocialSecurityFileNumber + " " : "")
                           + (SocialSecurityProvince.Assigned() ? SocialSecurityProvince + " " : "")
						   + (SocialSecurityCounty.Assigned() ? SocialSecurityCounty + " " : "")
						   + (CompanySocialSecurityNumber.Assigned() ? CompanySocialSecurityNumber + " " : "");
				
				// The parts can exceed 50 characters: the first six at their declared maximum
				// lengths (8, 8, 4, 15, 4, 4) plus six spaces already make 49. In that case only
				// the first character of CompanySocialSecurityNumber survives the cut.
				if(str.Length > 50)
				{
                    return str.Substring(0, 50);
				}
				
                return str;
			}
			set 
			{ 
				this.CompanySocialSecurityNumber = value;
			}
		}
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_TaxAdministration)]
		[NStringLength(50)]
		public virtual string TaxAdministration{ get; set; }
		[NStringLength(50)]
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_TaxNumber)]
        public virtual string TaxNumber{ get; set; }
		[NStringLength(30)]
		[HRDisplayName(LangEmployee.Field_AddressInformationDTO_PhoneNumber)]
        public virtual string Phone{ get; set; }
		[HRDisplayName(LangEmployee.Description_Generic_Email)]
        [NStringLength(255)]
        public virtual string Email{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_CompanyFax)]
        [NStringLength(20)]
        public virtual string Fax{ get; set; }
		[NStringLength(150)]
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_CompanyTitle)]
        public virtual string CompanyTitle{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_MainStreet)]
        public virtual string MainStreet{ get; set; }
		/// <summary>
		/// Builds an address line from MainStreet, Street, StreetNumber, ZipCode, County and
		/// Province in that order, each assigned part followed by one space. With none assigned it
		/// returns an empty string, and unlike CompanySocialSecurityInfo it is not truncated.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_MainStreet)]
		public virtual string MainStreetInfo 
		{ 
			get
			{
				return (MainStreet.Assigned() ? MainStreet + " " : "") 
                           + (this.Street.Assigned() ? this.Street + " " : "")
                           + (this.StreetNumber.Assigned() ? this.StreetNumber + " " : "")
                           + (this.ZipCode.Assigned() ? this.ZipCode + " " : "")
                           + (this.County.Assigned() ? this.County + " " : "")
						   + (this.Province.Assigned() ? this.Province + " " : "");
			}
			// Writes only MainStreet: after setting "A" with Street "B" assigned, the getter
			// returns "A B ", not "A".
			set { this.MainStreet = value; }
		}
        
        public virtual string Street{ get; set; }
        public virtual string StreetNumber{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_CompanyProvince)]
		[NStringLength(30)]
        public virtual string Province{ get; set; }
        public virtual string County{ get; set; }
        public virtual string ZipCode{ get; set; }
		/// <summary>
		/// The headcount fields are independent stored shorts; nothing in this class derives
		/// TotalCount from the others or checks that they add up.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_WomenCount)]
		public virtual short WomenCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_MenCount)]
		public virtual short MenCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_ChildrenCount)]
		public virtual short ChildrenCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_ApprenticeCount)]
		public virtual short ApprenticeCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_TerrorVictimCount)]
		public virtual short TerrorVictimCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_DisabledCount)]
		public virtual short DisabledCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_ConvictedCount)]
		public virtual short ConvictedCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_ConvictedPreviouslyCount)]
		public virtual short ConvictedPreviouslyCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_TotalCount)]
		public virtual short TotalCount{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_EmployeeIndustrialAccidentInfoDTO_EntryDate)]
		[NDataType(DataType.Date)]
		public virtual DateTime? EntryDate{ get; set; }
		/// <summary>
		/// Non-nullable unlike EntryDate, so an unset leave date reads as DateTime.MinValue.
		/// </summary>
		[NDataType(DataType.Date)]
		public virtual DateTime LeaveDate{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentStatus)]
		public virtual char InternalEmploymentStatus{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentStatus)]
		[EnumFilterDescriptor("InternalEmploymentStatus")]
		public virtual Dorlevel.HR.Entity.SafetyAndHealth.EmploymentWorkingEnum? EmploymentStatus { get { return (Dorlevel.HR.Entity.SafetyAndHealth.EmploymentWorkingEnum)Enum.ToObject(typeof(Dorlevel.HR.Entity.SafetyAndHealth.EmploymentWorkingEnum), InternalEmploymentStatus); } set { this.InternalEmploymentStatus = (char)value.Value; } }

		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentStatus)]
		public virtual string EmploymentStatusDisplay { get { return NLanguageResource.Translate(this.EmploymentStatus); } }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentTime)]
		public virtual char InternalEmploymentTime{ get; set; }
		[EnumFilterDescriptor("InternalEmploymentTime")]
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentTime)]
		public virtual Dorlevel.HR.Entity.SafetyAndHealth.WorkingTimeEnum? EmploymentTime { get { return (WorkingTimeEnum)Enum.ToObject(typeof(WorkingTimeEnum), InternalEmploymentTime); } set { this.InternalEmploymentTime = (char)value.Value; } }

		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_EmploymentTime)]
		public virtual string EmploymentTimeDisplay { get { return NLanguageResource.Translate(this.EmploymentTime); } }
		public virtual int LastYearVacation { get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_EmergencyContactName)]
		[HRCustomStringLength(100, 42)]
		public virtual string EmergencyNameSurname{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_EmergencyAdress)]
		[HRCustomStringLength(150, 123)]
		public virtual string EmergencyAddress{ get; set; }
        public virtual string PositionCode{ get; set; }
        public virtual string PositionName{ get; set; }
		[HRDisplayName(LangEmployee.Field_EmergencyContactInformation_HomePhoneNumber)]
		[HRCustomStringLength(30, 61)]
		public virtual string HomePhoneNumber{ get; set; }
		[HRCustomStringLength(30, 61)]
		[HRDisplayName(LangEmployee.Field_EmergencyContactInformation_GsmNumber)]
		public virtual string GsmNumber{ get; set; }
		/// <summary>
		/// Shares its display-name key with Phone, and EmergencyGsmNumber shares one with
		/// GsmNumber, so the attribute text alone does not tell the emergency numbers from the
		/// employee's own.
		/// </summary>
		[HRCustomStringLength(30, 61)]
		[HRDisplayName(LangEmployee.Field_AddressInformationDTO_PhoneNumber)]
		public virtual string EmergencyHomePhoneNumber{ get; set; }
		[HRCustomStringLength(30, 61)]
		[HRDisplayName(LangEmployee.Field_EmergencyContactInformation_GsmNumber)]
		public virtual string EmergencyGsmNumber{ get; set; }
    }
}
