using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Menu;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Identity details of a CV, keyed by CvId.
    /// </summary>
    public class CvIdendityDTO : IHRDTO
    {
        public int CvId { get; set; }

        [HRDisplayName(LangRecruit.RecruitCV_Tabs_Idendity_IDUyruğu)]
        [StringLength(12)]
        public string UYRUGU { get; set; }

        [HRDisplayName(LangEmployee.Cvuyruk)]
        public Nullable<Dorlevel.HR.Entity.Enums.Recruit.NationalityEnum> Nationality { get; set; }

        public Nullable<int> CountryCode { get; set; }

        [HRDisplayName(LangEmployee.CvyabciulkeUyruk)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO Country { get; set; }

        /// <summary>
        /// At most 11 characters. StringLength sets no minimum, so shorter values also pass.
        /// </summary>
        [StringLength(11)]
        [HRDisplayName(LangEmployee.Cvtc)]
        public string IdentityNo { get; set; }

        /// <summary>
        /// DataType(Date) does not validate. Any DateTime, including a future one, is accepted.
        /// </summary>
        [HRDisplayName(LangEmployee.CvDognDat)]
        [DataType(DataType.Date)]
        public Nullable<DateTime> DateOfBirth { get; set; }

        /// <summary>
        /// A string code, while CountryCode above is a nullable int, so birth-country keys and
        /// nationality-country keys have different types.
        /// </summary>
        [HRDisplayName(LangEmployee.CvdogYer)]
        public string CountryOfBirthCode { get; set; }

        [HRDisplayName(LangEmployee.CvdogYer)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO CountryOfBirth { get; set; }

        /// <summary>
        /// Limited to 8 characters, unlike the unbounded CountryOfBirthCode.
        /// </summary>
        [StringLength(8)]
        [HRDisplayName(LangEmployee.Cvsehir)]
        public string CityOfBirthCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.CvdogSehi)]
        public Common.GeographicalDefinitions.CityDTO CityOfBirth { get; set; }
    }
}
