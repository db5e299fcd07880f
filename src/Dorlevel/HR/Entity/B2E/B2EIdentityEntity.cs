/*
 * Holds one employee's identity-document data: nationality, birth details, civil registry fields,
 * tax data and passport details, plus insert/update stamps. Numeric keys sit beside lookup
 * entities for the same thing: EmployeeCode with Employee, CountryCode with Country, and
 * CountryOfBirthCode with CountryOfBirth. Nothing in the class links the members of each pair, so
 * callers must set both. EID returns IdentityNo, so the identifier exists only once an identity
 * number is set.
 */
namespace Dorlevel.HR.Entity.B2E
{
    using System;

    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Catalogs;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Catalogs.Attributes;
    using Dorlevel.HR.Entity.Employee;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Attributes;
    using Dorlevel.HR.Entity.Common;

   
    /// <summary>
    /// Derives from NEntity rather than CodeNameEntity and implements only IHaveStamp, so it has no
    /// Code, Name or EntityId members of its own.
    /// </summary>
    public class B2EIdentityEntity : NEntity, IHaveStamp
    {
        public B2EIdentityEntity() : base()
        {
        }
        /// <summary>
        /// Non-nullable, so an unset employee reads as 0, unlike the nullable country codes below.
        /// </summary>
        public virtual int EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        [SkipValidation]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity Employee { get; set; }

        [HRCustomStringLength(12, 17)]
        [HRDisplayName(LangEmployee.EmployeePassword)]
        public virtual string UYRUGU { get; set; }

        /// <summary>
        /// Nullable key paired with the Country lookup; a null value means no nationality code is
        /// stored.
        /// </summary>
        public virtual int? CountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.EmployeeNationality)]
        public virtual CountriesEntity Country { get; set; }

        [HRCustomStringLength(11, 21)]
        [HRDisplayName(LangEmployee.EmployeeIdentityNumber)]
        public virtual string IdentityNo { get; set; }

        [HRDisplayName(LangEmployee.EmployeeFathersName)]
        [HRCustomStringLength(20, 17)]
        public virtual string FathersName { get; set; }

        [HRCustomStringLength(20, 17)]
        [HRDisplayName(LangEmployee.EmployeeMotherName)]
        public virtual string MothersName { get; set; }

        /// <summary>
        /// Nullable, so a missing birth date is null rather than DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeBirthDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }

        [HRDisplayName(LangEmployee.EmployeeBirthPlace)]
        public virtual string PlaceOfBirth { get; set; }

        // lookupdan gelen tüm bilgiyi countryofbirth das alıyoruz
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.CountryOfBirth)]
        public virtual CountriesEntity CountryOfBirth { get; set; }

        /// <summary>
        /// Int32? is the same type as int?. This code shares its display key with the
        /// CountryOfBirth lookup above and is set independently of it.
        /// </summary>
        [HRDisplayName(LangEmployee.CountryOfBirth)]
        public virtual Int32? CountryOfBirthCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDogma)]
        [HRCustomStringLength(20, 11)]
        public virtual string Religion { get; set; }

        /// <summary>
        /// A null BloodGroup means no blood type is recorded.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeBloodType)]
        public virtual BloodGroupEnum? BloodGroup { get; set; }

        [HRCustomStringLength(50, 17)]
        [HRDisplayName(LangEmployee.EmployeeIdentityCity)]
        public virtual string IdentityCity { get; set; }

        [HRCustomStringLength(50, 17)]
        [HRDisplayName(LangEmployee.EmployeeIdentityTown)]
        public virtual string IdentityTown { get; set; }

        [HRCustomStringLength(20, 20)]
        [HRDisplayName(LangEmployee.EmployeeIdentityVillage)]
        public virtual string IdentityVillage { get; set; }

        [HRCustomStringLength(20, 17)]
        [HRDisplayName(LangEmployee.EmployeeIdentityLocality)]
        public virtual string IdentityLocality { get; set; }

        [HRCustomStringLength(10, 11)]
        [HRDisplayName(LangEmployee.EmployeeIdentityVolume)]
        public virtual string IdentityVolumeNo { get; set; }

        [HRCustomStringLength(10, 11)]
        [HRDisplayName(LangEmployee.EmployeeFamilyOrder)]
        public virtual string IdentityFamilyOrder { get; set; }

        [HRCustomStringLength(10, 11)]
        [HRDisplayName(LangEmployee.EmployeeOrder)]
        public virtual string IdentityOrder { get; set; }

        [HRDisplayName(LangEmployee.EmployeeIdentityGivenDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? IdentityGivenDate { get; set; }

        [HRDisplayName(LangEmployee.EmployeeIdentitySerialNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentitySerialNo { get; set; }

        [HRCustomStringLength(10, 11)]
        [HRDisplayName(LangEmployee.EmployeeRegistryNo)]
        public virtual string IdentityRegistryNo { get; set; }

        [HRCustomStringLength(15, 31)]
        [HRDisplayName(LangEmployee.EmployeeIdentityGivenPlace)]
        public virtual string IdentityGivenPlace { get; set; }

        [HRCustomStringLength(15, 31)]
        [HRDisplayName(LangEmployee.EmployeeIdentityGivenReason)]
        public virtual string IdentityGivenReason { get; set; }

        [HRDisplayName(LangEmployee.EmployeeFiscalAdministration)]
        [HRCustomStringLength(50, 51)]
        public virtual string FiscalAdministration { get; set; }

        [HRCustomStringLength(20, 21)]
        [HRDisplayName(LangEmployee.EmployeeTaxIdNumber)]
        public virtual string TaxIdNumber { get; set; }

        [HRCustomStringLength(20, 17)]
        [HRDisplayName(LangEmployee.EmployeePassportNumber)]
        public virtual string PassportNo { get; set; }

        [HRDisplayName(LangEmployee.EmployeePassportLocation)]
        [HRCustomStringLength(50, 81)]
        public virtual string PassportLocation { get; set; }

        /// <summary>
        /// PassportCityName reuses the identity-city display key, and PassportGivenDate below
        /// reuses the identity given-date key.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeIdentityCity)]
        [HRCustomStringLength(20, 20)]
        public virtual string PassportCityName { get; set; }

        [HRDisplayName(LangEmployee.EmployeeIdentityGivenDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PassportGivenDate { get; set; }

        /// <summary>
        /// Neither expiry date is compared here with its given date or with today; any such check
        /// has to happen where these values are used.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeePassportDate)]
        public virtual DateTime? PassportExpiryDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.IdentityExpirationDate)]
        public virtual DateTime? IdentityExpirationDate { get; set; }

        #region

        /// <summary>
        /// Returns IdentityNo as it is, so EID is null whenever IdentityNo is null, unlike the
        /// employee summary, which coalesces to an empty string.
        /// </summary>
        public override string EID
        {
            get { return IdentityNo; }
        }
        /// <summary>
        /// These five members implement IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
#endregion
