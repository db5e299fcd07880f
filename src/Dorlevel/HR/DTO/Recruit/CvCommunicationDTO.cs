/*
 * Holds a CV's contact details: a home address split into country, city, town and locality, plus a
 * postal code, phones, a second email and a web address. Each place is kept twice, as a code and
 * as a lookup object, and the class does nothing to keep the two in step. StringLength and
 * DataType attributes from DataAnnotations set length limits and display hints.
 */
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using IHRDTO = Dorlevel.HR.DTO.IHRDTO;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Employee;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvCommunicationDTO : IHRDTO
    {
        #region Properties
        public int IncKeyNo { get; set; }

        public int CvId { get; set; }

        /// <summary>
        /// StringLength caps the value at 100 characters when DataAnnotations validation runs, and
        /// a null value passes.
        /// </summary>
        [HRDisplayName(LangEmployee.Address)]
        [StringLength(100)]
        public string HomeAddress { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public int? HomeCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_CountryDTO_HR")]
        public CountryDTO HomeCountry { get; set; }

        /// <summary>
        /// The city code is a string of at most 8 characters, unlike the integer country, town and
        /// locality codes.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        [StringLength(8)]
        public string HomeCityCode { get; set; }

        [HRDisplayName(LangEmployee.City)]
        [NLookup("_CityDTO_HR")]
        public CityDTO HomeCity { get; set; }

        public int? HomeTownCode { get; set; }

        [HRDisplayName(LangEmployee.Town)]
        [NLookup("_TownDTO_HR")]
        public TownDTO HomeTown { get; set; }

        public int? HomeLocalityCode { get; set; }

        /// <summary>
        /// Unlike the other lookups, this one holds an entity rather than a DTO and is virtual.
        /// </summary>
        [HRDisplayName(LangEmployee.Locality)]
        [NLookup("_LocalityDTO_HR")]
        public virtual LocalityEntity HomeLocality { get; set; }

        [HRDisplayName(LangEmployee.PostalCode)]
        [StringLength(10)]
        public string HomePostalCode { get; set; }

        /// <summary>
        /// DataType only marks the kind of value for formatting; it does not check the phone
        /// format.
        /// </summary>
        [HRDisplayName(LangEmployee.Phone)]
        [StringLength(30)]
        [DataType(DataType.PhoneNumber)]
        public string HomePhone { get; set; }

        [HRDisplayName(LangEmployee.Mobile)]
        [StringLength(30)]
        [DataType(DataType.PhoneNumber)]
        public string PersonelGSM { get; set; }

        [HRDisplayName(LangEmployee.OtherPhone)]
        [StringLength(30)]
        [DataType(DataType.PhoneNumber)]
        public string OtherPhone { get; set; }

        [HRDisplayName(LangEmployee.SecondEmail)]
        [StringLength(255)]
        [DataType(DataType.EmailAddress)]
        public string SecondEmail { get; set; }

        [HRDisplayName(LangEmployee.WebAddress)]
        [StringLength(255)]
        [DataType(DataType.Url)]
        public string WebAdress { get; set; }

        #endregion
    }
}
