using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common.GeographicalDefinitions
{
    ///<summary>
    /// CityDTO to be used when transporting or displaying all the CityEntities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 

    [Serializable]
    public class CityDTO : IdCodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.ColumnHeader_City)]
        public override string Code { get; set; }

        /// <summary>
        /// PhonePrefix allows at most 5 characters, while CountryDTO.PhonePrefixCode allows 20.
        /// </summary>
        [HRDisplayName(LangHRCommon.Phone_Prefix)]
        [NStringLength(5)]
        public string PhonePrefix { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.ColumnHeader_CityName)]
        public override string Name { get; set; }

        /// <summary>
        /// CountryCode is nullable, so a city may have no country. Country is filled through the
        /// "_Country_HR" lookup.
        /// </summary>
        [HRDisplayName(LangHRCommon.Country_Code)]
        public int? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.ColumnHeader_Nationality)]
        [NLookupAttribute("_Country_HR")]
        public CountryDTO Country { get; set; }
    }
}
