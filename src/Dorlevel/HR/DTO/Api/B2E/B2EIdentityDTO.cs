using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Çalışanın kimlik bilgilerini tutan sınıf.
    /// </summary>
    public class B2EIdentityDTO : IHRDTO
    {
        #region Genel Bilgiler

        /// <summary>
        /// There is no constructor here, so Country and CountryOfBirth stay null until assigned.
        /// The driver's licence DTO, by contrast, creates its nested objects up front.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeCode)]
        [IgnoreChange]
        public int EmployeeCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityUyruk)]
        public string UYRUGU { get; set; }

        /// <summary>
        /// Nationality is held as a code and as an object in separate properties; setting one does
        /// not set the other.
        /// </summary>
        [IgnoreChange]
        public int? CountryCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityCountry)]
        public CountryDTO Country { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityIdentityNo)]
        [IgnoreChange]
        public string IdentityNo { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityFatherName)]
        public string FathersName { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityMotherName)]
        public string MothersName { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityBirthDate)]
        public DateTime? DateOfBirth { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityBirthPlace)]
        public string PlaceOfBirth { get; set; }

        /// <summary>
        /// Same split as CountryCode: this code is kept apart from the CountryOfBirth object.
        /// </summary>
        [IgnoreChange]
        public int? CountryOfBirthCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeCountryOfBirthCaption)]
        public CountryDTO CountryOfBirth { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityReligion)]
        public string Religion { get; set; }

        /// <summary>
        /// Nullable, so an unknown blood group is null rather than the enum's default member.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.IdentityBloodGroup)]
        public BloodGroupEnum? BloodGroup { get; set; }

        #endregion;

        #region Kimlik Bilgileri;

        /// <summary>
        /// The identity register fields in this region are free text, not lookups, so no code
        /// properties go with them. This shares the CityName label with PassportCityName, and only
        /// the property name tells them apart.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.CityName)]
        public string IdentityCity { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityCountyName)]
        public string IdentityTown { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityVillageName)]
        public string IdentityVillage { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityAreaCornerByLocality)]
        public string IdentityLocality { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityAreaCornerByVolumeNo)]
        public string IdentityVolumeNo { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityAreaCornerByRowNo)]
        public string IdentityFamilyOrder { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityIdentityOrder)]
        public string IdentityOrder{ get; set; }

        /// <summary>
        /// Shares its label with PassportGivenDate, so the display text alone does not say which
        /// document the date belongs to.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.IdentityGivenDate)]
        public DateTime? IdentityGivenDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentitySerialNo)]
        public string IdentitySerialNo { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityRegistryNo)]
        public string IdentityRegistryNo { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityGivenCity)]
        public string IdentityGivenPlace { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityGivenReason)]
        public string IdentityGivenReason { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeFiscalAdministration)]
        public string FiscalAdministration { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityEmployeeTaxIdNumber)]
        public string TaxIdNumber { get; set; }

        #endregion;

        #region Pasaport Bilgileri;

        [HRDisplayNameAttribute(LangEmployee.EmployeePassportNo)]
        public string PassportNo { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityPassportLocation)]
        public string PassportLocation { get; set; }

        [HRDisplayNameAttribute(LangEmployee.CityName)]
        public string PassportCityName { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityGivenDate)]
        public DateTime? PassportGivenDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityPassportEndDate)]
        public DateTime? PassportExpiryDate { get; set; }

        #endregion;
    }
}
