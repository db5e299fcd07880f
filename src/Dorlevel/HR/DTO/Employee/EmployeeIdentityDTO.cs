using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.Framework.Core;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Employee;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// [Serializable] requires every field type, including CountryDTO and BloodGroupEnum, to be
    /// serializable as well. One property of a non-serializable type makes serialization of the
    /// whole object fail.
    /// </summary>
    [Serializable]
    public class EmployeeIdentityDTO : IEmployeeDTO, IHRDTO
    {
        /// <summary>
        /// Not nullable, so an instance that never had it set reports 0 rather than null.
        /// </summary>
        public int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._11095)]//Uyruk
        [HRCustomStringLengthAttribute(12, 17)]
        public string UYRUGU { get; set; }

        /// <summary>
        /// Numeric country code kept beside the Country lookup. CountryOfBirthCode below is a
        /// string, so the two codes need a conversion before they can be compared.
        /// </summary>
        public int? CountryCode { get; set; }

        /// <summary>
        /// Shares the lookup key "_Country_HR" with CountryOfBirth.
        /// </summary>
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee._10054)]//Ülke
        public CountryDTO Country { get; set; }

        [HRDisplayName(LangEmployee._10129)]//TC Kimlik No
        [HRCustomStringLengthAttribute(11, 21)]
        public string IdentityNo { get; set; }

        [HRDisplayName(LangEmployee._10098)]//Baba Adı
        [HRCustomStringLengthAttribute(20, 17)]
        public string FathersName { get; set; }

        [HRDisplayName(LangEmployee._10156)]//Anne Adı
        [HRCustomStringLengthAttribute(20, 17)]
        public string MothersName { get; set; }

        /// <summary>
        /// Nullable, so null means no date was entered. DataType.Date only tags the value as a
        /// date; the DateTime can still carry a time of day.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._10056)]//Doğum Tarihi
        public DateTime? DateOfBirth { get; set; }

        [HRDisplayName(LangEmployee._10196)]//Doğum Yeri(İlçe/İl)
        public string PlaceOfBirth { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee._11290)]//Doğum Ülkesi
        public CountryDTO CountryOfBirth { get; set; }

        [HRDisplayName(LangEmployee._11290)]//Doğum Ülkesi
        public string CountryOfBirthCode { get; set; }

        [HRDisplayName(LangEmployee._10222)]//Din
        [HRCustomStringLengthAttribute(20, 11)]
        public string Religion { get; set; }

        [HRDisplayName(LangEmployee._10024)]//Kan Grubu
        public BloodGroupEnum? BloodGroup { get; set; }

        [HRDisplayName(LangEmployee._10398)]//Kütüğünün Kayıtlı Olduğu İl
        [HRCustomStringLengthAttribute(50, 17)]
        public string IdentityCity { get; set; }

        [HRDisplayName(LangEmployee._10259)]//Kütüğünün Kayıtlı Olduğu İlçe
        [HRCustomStringLengthAttribute(50, 17)]
        public string IdentityTown { get; set; }

        [HRDisplayName(LangEmployee._10266)]//Kütüğünün Kayıtlı Olduğu Köy
        [HRCustomStringLengthAttribute(50, 50)]
        public string IdentityVillage { get; set; }


        [HRDisplayName(LangEmployee._11447)]//Kütüğünün Kayıtlı Olduğu İlçe Mahalle
        [HRCustomStringLengthAttribute(50, 17)]
        public string IdentityLocality { get; set; }

        [HRDisplayName(LangEmployee._10267)]//Kütüğünün Kayıtlı Olduğu Cilt Numarası
        [HRCustomStringLengthAttribute(10, 11)]
        public string IdentityVolumeNo { get; set; }

        [HRDisplayName(LangEmployee._10097)]//Aile Sıra No
        [HRCustomStringLengthAttribute(10, 11)]
        public string IdentityFamilyOrder { get; set; }

        [HRDisplayName(LangEmployee._11102)]//Sıra No
        [HRCustomStringLengthAttribute(10, 11)]
        public string IdentityOrder { get; set; }

        /// <summary>
        /// Like the other identity and passport dates, this is nullable and stays null when no date
        /// is given.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._10113)]//Veriliş Tarihi
        public DateTime? IdentityGivenDate { get; set; }

        [HRDisplayName(LangEmployee._10239)]//Cüzdan Seri No
        [HRCustomStringLengthAttribute(10, 11)]
        public string IdentitySerialNo { get; set; }

        [HRDisplayName(LangEmployee._11105)]//Cüzdan Sıra No
        [HRCustomStringLengthAttribute(10, 11)]
        public string IdentityRegistryNo { get; set; }

        [HRDisplayName(LangEmployee._10114)]//Veriliş Yeri
        [HRCustomStringLengthAttribute(15, 31)]
        public string IdentityGivenPlace { get; set; }

        [HRDisplayName(LangEmployee._11107)]//Veriliş Nedeni
        [HRCustomStringLengthAttribute(15, 31)]
        public string IdentityGivenReason { get; set; }

        [HRDisplayName(LangEmployee._10103)]//Mali Birim
        [HRCustomStringLengthAttribute(50, 51)]
        public string FiscalAdministration { get; set; }

        [HRDisplayName(LangEmployee._10252)]//Vergi No
        [HRCustomStringLengthAttribute(20, 21)]
        public string TaxIdNumber { get; set; }

        [HRDisplayName(LangEmployee._10186)]//Pasaport No
        [HRCustomStringLengthAttribute(20, 17)]
        public string PassportNo { get; set; }

        [HRDisplayName(LangEmployee._10144)]//Veriliş Yeri Ülke
        [HRCustomStringLengthAttribute(50, 81)]
        public string PassportLocation { get; set; }


        [HRDisplayName(LangEmployee._10398)]//Veren İl
        [HRCustomStringLengthAttribute(20, 20)]
        public string PassportCityName { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._10113)]//Veriliş Tarihi
        public DateTime? PassportGivenDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._10095)]//Geçerlilik
        public DateTime? PassportExpiryDate { get; set; }

        /// <summary>
        /// Plain bool, so an unanswered question reads as false; it has no separate "not set"
        /// state.
        /// </summary>
        [HRDisplayName(LangEmployee._11891)]//Pasaport Emniyet Ünitesinden Onaylanmışmı?
        public bool PassportPoliceAppr { get; set; }

        /// <summary>
        /// Same as above: defaults to false when never set.
        /// </summary>
        [HRDisplayName(LangEmployee._11892)]//Consulate işlemleri başlamış mı?
        public bool PassportTranslation { get; set; }

        [HRDisplayName(LangEmployee._11893)]//Pasaport Açıklaması
        [HRCustomStringLengthAttribute(400, 255)]
        public string PassportDescription { get; set; }
    }
}
