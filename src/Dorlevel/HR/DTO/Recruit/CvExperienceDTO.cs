using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Menu;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// One previous-employment entry for a CV. CVId names the CV and ExperienceID names the entry
    /// within it.
    /// </summary>
    public class CvExperienceDTO :IHRDTO
    {
        public int CVId { get; set; }
        public int ExperienceID { get; set; }

        [StringLength(100)]
        [HRDisplayName(LangEmployee.CvinSirAdi)]
        public string CompanyName { get; set; }

        [HRDisplayName(LangHRCommon.Common_WorkAddress_Country)]
        public Nullable<int> CompanyCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Cvyabanciulke)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO CompanyCountry { get; set; }

        /// <summary>
        /// The city key is a string, while CompanyCountryCode is an int, and both carry the same
        /// display name as their lookup objects.
        /// </summary>
        [HRDisplayName(LangEmployee.Cvsehir)]
        public string CompanyCityCode { get; set; }

        [HRDisplayName(LangEmployee.Cvsehir)]
        [NLookup("_CityDTO_HR")]
        public Common.GeographicalDefinitions.CityDTO CompanyCity { get; set; }

        [StringLength(100)]
        [HRDisplayName(LangEmployee.CvinAdr)]
        public string Address { get; set; }

        /// <summary>
        /// DataType(PhoneNumber) marks the field for display only. Just the 30-character limit is
        /// checked, not the number format.
        /// </summary>
        [HRDisplayName(LangEmployee.CvinTelefonu)]
        [StringLength(30)]
        [DataType(DataType.PhoneNumber)]
        public string Phone { get; set; }

        [HRDisplayName(LangEmployee.Cvinçalisan)]
        public Nullable<int> NumberOfWorker { get; set; }

        [HRDisplayName(LangEmployee.CvinSektor)]
        public Nullable<int> SectorCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.CvinSektor)]
        [NLookup("_Sector_HR")]
        public Dorlevel.HR.DTO.Organization.SectorDTO Sector { get; set; }

        [HRDisplayName(LangEmployee.CvinCalismaAlani)]
        public Nullable<int> OperationalAreaCode { get; set; }

        [HRDisplayName(LangEmployee.CvinCalismaAlani)]
        [NLookup("_OperationalArea_HR")]
        [SkipValidation]
        public Dorlevel.HR.DTO.Organization.OperationalAreaDTO OperationalArea { get; set; }

        [StringLength(50)]
        [HRDisplayName(LangEmployee.Cvpozisyon)]
        public string Position { get; set; }

        [HRDisplayName(LangEmployee.Cvgorevaciklamasi)]
        public string JobDescription { get; set; }

        /// <summary>
        /// Both dates may be null on their own. No attribute here requires EndDate to fall after
        /// BeginDate.
        /// </summary>
        [HRDisplayName(LangEmployee.Cvbaslangic)]
        [DataType(DataType.Date)]
        public Nullable<DateTime> BeginDate { get; set; }

        [HRDisplayName(LangEmployee.Cvbitis)]
        [DataType(DataType.Date)]
        public Nullable<DateTime> EndDate { get; set; }

        [HRDisplayName(LangEmployee.CvinAmir)]
        [StringLength(100)]
        public string SupervisorNameSurname { get; set; }

        [HRDisplayName(LangEmployee.CvinAmirUnvan)]
        [StringLength(100)]
        public string SupervisorAppellation { get; set; }

        [HRDisplayName(LangEmployee.CvinAmirTel)]
        [StringLength(30)]
        [DataType(DataType.PhoneNumber)]
        public string SupervisorPhone { get; set; }

        [HRDisplayName(LangEmployee.CvinAmirEmail)]
        [StringLength(255)]
        public string SupervisorEmail { get; set; }

        /// <summary>
        /// The type here is the Employee WorkingTypeEnum, not the Recruit WorkingStatusEnum that
        /// CvDTO uses under the same name.
        /// </summary>
        [HRDisplayName(LangEmployee.CvinCalSekli)]
        public Nullable<Dorlevel.HR.Entity.Enums.Employee.WorkingTypeEnum> WorkingType { get; set; }

        [HRDisplayName(LangEmployee.CvinMukItymen)]
        [StringLength(100)]
        public string Department { get; set; }

        [HRDisplayName(LangEmployee.CvindepBol)]
        [StringLength(100)]
        public string Title { get; set; }

        [HRDisplayName(LangEmployee.CvinAyrilmanedeni)]
        [StringLength(100)]
        public string DismissalDescription { get; set; }
    }
}
