using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Each address level comes as a pair: a raw code marked IgnoreChange, and a lookup DTO that
    /// carries a display name. Both home and other addresses follow this pattern for country, city,
    /// town and locality. Nothing in this class derives one from the other, so a code and its DTO
    /// can disagree unless the caller sets both. City codes are strings, while country, town and
    /// locality codes are nullable ints. Code that reads them generically has to handle both
    /// shapes. HomePostalCode is marked IgnoreChange and has no display name. OtherPostalCode has a
    /// display name and no IgnoreChange. So the two postal codes are treated differently by
    /// anything that reads these attributes. EmployeeCode sits here rather than on the root type,
    /// so each Real or Temp copy carries its own key.
    /// </summary>
    public class B2ECommunicationDTO : IHRDTO
    {
        #region Identification
        /// <summary>
        /// Ana Anahtar
        /// </summary>
        [IgnoreChange()]
        public int EmployeeCode { get; set; }

        /// <summary>
        /// Çalışma e - posta
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10272)]
        public string WorkEmail { get; set; }

        /// <summary>
        /// Kişisel e - posta
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10191)]
        public string PersonalEmail { get; set; }

        /// <summary>
        /// Dahili 1
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10133)]
        public string Internal1 { get; set; }

        /// <summary>
        /// Dahili 2
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10134)]
        public string Internal2 { get; set; }

        /// <summary>
        /// Cep Telefonu (İş)
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10273)]
        public string WorkGSM { get; set; }

        /// <summary>
        /// Cep Telefonu (Kişisel)
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10192)]
        public string PersonelGSM { get; set; }



        /// <summary>
        /// Ev Telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10123)]
        public string HomePhone { get; set; }

        /// <summary>
        /// Diğer
        /// </summary>        
        [HRDisplayName(LangEmployee.Sabit10173)]        
        public string OtherPhone { get; set; }
        #endregion

        #region Adress
        /// <summary>
        /// Ev Adresi
        /// </summary>        
        [HRDisplayName(LangEmployee.Sabit10122)]
        public string HomeAddress { get; set; }

        /// <summary>
        /// Ev Adresi Ülke Kodu
        /// </summary>
        [IgnoreChange()]
        public int? HomeCountryCode { get; set; }
        
        /// <summary>
        /// Ev Adresi Ülke
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10054)]
        public CountryDTO HomeCountry { get; set; }

        /// <summary>
        /// Ev Adresi İl Kodu
        /// </summary>
        [IgnoreChange()]
        public string HomeCityCode { get; set; }

        /// <summary>
        /// Ev Adresi İl
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10832)]
        public CityDTO HomeCity { get; set; }



        /// <summary>
        /// Ev Adresi ilçe Kodu
        /// </summary>
        [IgnoreChange()]
        public int? HomeTownCode { get; set; }

        /// <summary>
        /// Ev Adresi ilçe
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10833)]
        public TownDTO HomeTown { get; set; }



        /// <summary>
        /// Ev Adresi semt Kodu
        /// </summary>
        [IgnoreChange()]
        public int? HomeLocalityCode { get; set; }

        /// <summary>
        /// Ev Adresi semt
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10834)]
        public LocalityDTO HomeLocality { get; set; }

        /// <summary>
        /// Ev Adresi Posta Kodu
        /// </summary>
        [IgnoreChange()]
        public string HomePostalCode { get; set; }

        /// <summary>
        /// Diğer Adres
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10172)]
        public string OtherAddress { get; set; }

        /// <summary>
        /// Diğer Adres Ülke Kodu
        /// </summary>
        [IgnoreChange()]
        public int? OtherCountryCode { get; set; }

        /// <summary>
        /// Diğer Adres Ülke
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit11504)]
        public CountryDTO OtherCountry { get; set; }

        /// <summary>
        /// Diğer Adres İl Kodu
        /// </summary>
        [IgnoreChange()]
        public string OtherCityCode { get; set; }

        /// <summary>
        /// Diğer Adres İl
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10836)]
        public CityDTO OtherCity { get; set; }



        /// <summary>
        /// Diğer Adres ilçe Kodu
        /// </summary>
        [IgnoreChange()]
        public int? OtherTownCode { get; set; }

        /// <summary>
        /// Diğer Adres ilçe
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10837)]
        public TownDTO OtherTown { get; set; }



        /// <summary>
        /// Diğer Adres semt Kodu
        /// </summary>
        [IgnoreChange()]
        public int? OtherLocalityCode { get; set; }

        /// <summary>
        /// Diğer Adres semt
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10838)]
        public LocalityDTO OtherLocality { get; set; }

        /// <summary>
        /// Diğer Adres Posta Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Sabit10839)]
        public string OtherPostalCode { get; set; }
        #endregion
    }
}
