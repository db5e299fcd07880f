using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Exceptions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Identity, birth, registry, tax and passport data of an employee. Unlike the other employee
    /// entities here, its EID is the identity number rather than a numeric id.
    /// </summary>
    public class EmployeeIdentityEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Country and CountryOfBirth are not created here and start null.
        /// </summary>
        public EmployeeIdentityEntity()
        {
        }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.ConsulType)]
        [HRCustomStringLength(12, 17)]
        public virtual string UYRUGU { get; set; }

        /// <summary>
        /// Code half of the Country lookup pair.
        /// </summary>
        public virtual int? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }


        [HRDisplayName(LangEmployee.IdentityNumber)]
        [HRCustomStringLength(11, 21)]
        public virtual string IdentityNo { get; set; }


        [HRDisplayName(LangEmployee.FatherName)]
        [HRCustomStringLength(20, 17)]
        public virtual string FathersName { get; set; }


        [HRDisplayName(LangEmployee.MotherName)]
        [HRCustomStringLength(20, 17)]
        public virtual string MothersName { get; set; }


        /// <summary>
        /// Nullable, so an unknown birth date stays null rather than DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangEmployee.BirthDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }


        [HRDisplayName(LangEmployee.BirthCity)]
        public virtual string PlaceOfBirth { get; set; }

        /// <summary>
        /// Lookup half of a pair with CountryOfBirthCode below. Both carry the birth-country label.
        /// </summary>
        [HRDisplayName(LangEmployee.BirthCountry)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity CountryOfBirth { get; set; }

        [HRDisplayName(LangEmployee.BirthCountry)]
        public virtual int? CountryOfBirthCode { get; set; }


        [HRDisplayName(LangEmployee.Religion)]
        [HRCustomStringLength(20, 11)]
        public virtual string Religion { get; set; }

        [HRDisplayName(LangEmployee.BloodGroup)]
        public virtual BloodGroupEnum? BloodGroup { get; set; }


        [HRDisplayName(LangEmployee.City)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityCity { get; set; }


        [HRDisplayName(LangEmployee.IdentityTown)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityTown { get; set; }


        [HRDisplayName(LangEmployee.IdentityVillage)]
        [HRCustomStringLength(20, 20)]
        public virtual string IdentityVillage { get; set; }

        [HRDisplayName(LangEmployee.IdentityNeighborhood)]
        [HRCustomStringLength(50, 17)]
        public virtual string IdentityLocality { get; set; }


        [HRDisplayName(LangEmployee.IdentityVolumeNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityVolumeNo { get; set; }


        [HRDisplayName(LangEmployee.IdentityFamilyOrder)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityFamilyOrder { get; set; }


        [HRDisplayName(LangEmployee.IdentityOrder)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityOrder { get; set; }


        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.IdentityDate)]
        public virtual DateTime? IdentityGivenDate { get; set; }


        [HRDisplayName(LangEmployee.IdentitySerialNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentitySerialNo { get; set; }


        [HRDisplayName(LangEmployee.IdentityRegistryNo)]
        [HRCustomStringLength(10, 11)]
        public virtual string IdentityRegistryNo { get; set; }


        [HRDisplayName(LangEmployee.IdentityGivenPlace)]
        [HRCustomStringLength(15, 31)]
        public virtual string IdentityGivenPlace { get; set; }


        [HRDisplayName(LangEmployee.IdentityGivenReason)]
        [HRCustomStringLength(15, 31)]
        public virtual string IdentityGivenReason { get; set; }


        [HRDisplayName(LangEmployee.FiscalAdministration)]
        [HRCustomStringLength(50, 51)]
        public virtual string FiscalAdministration { get; set; }


        [HRDisplayName(LangEmployee.TaxIdNumber)]
        [HRCustomStringLength(20, 21)]
        public virtual string TaxIdNumber { get; set; }

        [HRDisplayName(LangEmployee.PassportNumber)]
        [HRCustomStringLength(20, 17)]
        public virtual string PassportNo { get; set; }


        [HRDisplayName(LangEmployee.PassportPlace)]
        [HRCustomStringLength(50, 81)]
        public virtual string PassportLocation { get; set; }


        [HRDisplayName(LangEmployee.City)]
        [HRCustomStringLength(20, 20)]
        public virtual string PassportCityName { get; set; }


        [HRDisplayName(LangEmployee.IdentityDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? PassportGivenDate { get; set; }


        /// <summary>
        /// Nothing here requires the expiry to follow PassportGivenDate. Both may be null.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.PassportExpiryDate)]
        public virtual DateTime? PassportExpiryDate { get; set; }

        /// <summary>
        /// Non-nullable bool, so an unset flag reads as false and cannot be told apart from a
        /// recorded "no". PassportTranslation below behaves the same way.
        /// </summary>
        [HRDisplayName(LangEmployee.PoliceApproval)]
        public virtual bool PassportPoliceAppr { get; set; }

        [HRDisplayName(LangEmployee.Translation)]
        public virtual bool PassportTranslation { get; set; }

        /// <summary>
        ///  passport desc 
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        [HRCustomStringLength(400, 255)]
        public virtual string PassportDescription { get; set; }

        /// <summary>
        /// Returns IdentityNo, so EID is null until that is set. Two records with the same identity
        /// number share one EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.IdentityNo;
            }
        }
       
        /// <summary>
        /// IHaveStamp members. NoAutoStamp is a plain bool and defaults to false.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
