using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Copies a B2E identity record onto an employee identity entity.
    /// </summary>
    public class B2EIdentityMapper
    {
        /// <summary>
        /// Every assignment is unconditional, so null or empty values in temp overwrite what real
        /// held. Members of real not listed here keep their values. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public void SetRealValuesFromTemp(EmployeeIdentityAllEntity real, B2EIdentityEntity temp)
        {
            // The key of real is replaced by temp's EmployeeCode, so afterwards real identifies
            // whichever employee temp names.
            real.EmployeeId = temp.EmployeeCode;
            real.Country = temp.Country;
            real.CountryCode = temp.CountryCode;
            real.CountryOfBirth = temp.CountryOfBirth;
            real.CountryOfBirthCode = temp.CountryOfBirthCode;
            real.DateOfBirth = temp.DateOfBirth;
            real.FathersName = temp.FathersName;
            real.FiscalAdministration = temp.FiscalAdministration;
            real.IdentityCity = temp.IdentityCity;
            real.IdentityFamilyOrder = temp.IdentityFamilyOrder;
            real.IdentityGivenDate = temp.IdentityGivenDate;
            real.IdentityGivenPlace = temp.IdentityGivenPlace;
            real.IdentityGivenReason = temp.IdentityGivenReason;
            real.IdentityLocality = temp.IdentityLocality;
            real.IdentityNo = temp.IdentityNo;
            real.IdentityOrder = temp.IdentityOrder;
            real.IdentityRegistryNo = temp.IdentityRegistryNo;
            real.IdentitySerialNo = temp.IdentitySerialNo;
            real.IdentityTown = temp.IdentityTown;
            real.IdentityVillage = temp.IdentityVillage;
            real.IdentityVolumeNo = temp.IdentityVolumeNo;
            real.MothersName = temp.MothersName;
            real.PassportCityName = temp.PassportCityName;
            real.PassportExpiryDate = temp.PassportExpiryDate;
            real.PassportGivenDate = temp.PassportGivenDate;
            real.PassportLocation = temp.PassportLocation;
            real.PassportNo = temp.PassportNo;
            real.PlaceOfBirth = temp.PlaceOfBirth;
            real.Religion = temp.Religion;
            real.TaxIdNumber = temp.TaxIdNumber;
            real.UYRUGU = temp.UYRUGU;
            real.BloodGroup = temp.BloodGroup;
        }
    }
}
