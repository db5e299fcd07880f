using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common.GeographicalDefinitions
{
    ///<summary>
    /// CountryDTO to be used when transporting or displaying all the CountryEntities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 

    [Serializable]
    public class CountryDTO : CodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Country Code is an int, which is why CityDTO.CountryCode is an int? rather than a
        /// string.
        /// </summary>
        [HRDisplayName(LangHRCommon.Country_Code)]
        public override int Code { get; set; }

        [HRDisplayName(LangHRCommon.Country_Name)]
        [NStringLength(100)]
        public override string Name { get; set; }

        /// <summary>
        /// Allows up to 20 characters, unlike CityDTO's 5-character PhonePrefix.
        /// </summary>
        [NStringLength(20)]
        [HRDisplayName(LangHRCommon.Phone_Prefix)]
        public string PhonePrefixCode { get; set; }
    }
}
