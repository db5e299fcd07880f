using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes.DataAnnotations;
using Dorlevel.Framework.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Each lookup below comes as a pair: a DTO object and a separate code field. Nothing in this
    /// type keeps the two in step, so code that sets one should set the other too.
    /// </summary>
    [Serializable]
    public class EmployeeCommuncationDTO : IEmployeeDTO, IHRDTO
    {
        public int EmployeeId { get; set; }

        #region Internal-External

        /// <summary>
        /// Both email fields use the same attribute set. A change to one length limit should
        /// normally be applied to the other as well.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeWorkEmail)]
        [NEmail()]
        [HRCustomStringLength(255, 61)]
        public string WorkEmail { get; set; }
        [HRDisplayName(LangEmployee.EmployeePersonalEmail)]
        [NEmail()]
        [HRCustomStringLength(255, 61)]
        public string PersonalEmail { get; set; }

        [HRCustomStringLength(8, 61)]
        [HRDisplayName(LangEmployee.EmployeeInternalPhone1)]
        public string Internal1 { get; set; }

        [HRCustomStringLength(8, 61)]
        [HRDisplayName(LangEmployee.EmployeeInternalPhone2)]
        public string Internal2 { get; set; }

        [HRDisplayName(LangEmployee.EmployeeWorkGSM)]
        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        public string WorkGSM { get; set; }

        [HRCustomStringLength(30, 61)]
        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.EmployeePersonelGSM)]
        public string PersonelGSM { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomePhone)]
        [HRCustomStringLength(30, 61)]
        [NDataType(DataType.PhoneNumber)]
        public string HomePhone { get; set; }

        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.EmployeeOtherPhone)]
        public string OtherPhone { get; set; }

        #endregion

        /// <summary>
        /// This is the first of two parallel address groups, Home and Other, and each group has its
        /// own country, city, town, locality and postal code.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeHomeAddress)]
        [HRCustomStringLength(100, 123)]
        public string HomeAddress { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EmployeeHomeCountry)]
        public CountryDTO HomeCountry { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeCountry)]
        public int? HomeCountryCode { get; set; }

        /// <summary>
        /// Unlike the other location codes, which are nullable ints, the city code is a string of
        /// at most 8 characters. Keep it as text when mapping.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EmployeeHomeCity)]
        public string HomeCityCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeCity)]
        [NLookup("_CityDTO_HR")]
        public CityDTO HomeCity { get; set; }

        /// <summary>
        /// A null code means no town was chosen, and the same rule applies to every nullable
        /// location code here.
        /// </summary>
        public int? HomeTownCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeTown)]
        [NLookup("_TownDTO_HR")]
        public TownDTO HomeTown { get; set; }

        public int? HomeLocalityCode { get; set; }

        [NLookup("_LocalityDTO_HR")]
        [HRDisplayName(LangEmployee.EmployeeHomeLocality)]
        public LocalityDTO HomeLocality { get; set; }

        [HRCustomStringLength(10, 61)]
        [HRDisplayName(LangEmployee.PostalCode)]
        public string HomePostalCode { get; set; }

        [HRCustomStringLength(100, 123)]
        [HRDisplayName(LangEmployee.EmployeeOtherAddress)]
        public string OtherAddress { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EmployeeHomeCountry)]
        public CountryDTO OtherCountry { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeCountry)]
        public int? OtherCountryCode { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EmployeeOtherCity)]
        public string OtherCityCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeCity)]
        [NLookup("_CityDTO_HR")]
        public CityDTO OtherCity { get; set; }

        [NLookup("_TownDTO_HR")]
        [HRDisplayName(LangEmployee.EmployeeHomeTown)]
        public TownDTO OtherTown { get; set; }

        public int? OtherTownCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeHomeLocality)]
        [NLookup("_LocalityDTO_HR")]
        public LocalityDTO OtherLocality { get; set; }

        public int? OtherLocalityCode { get; set; }

        [HRDisplayName(LangEmployee.PostalCode)]
        [HRCustomStringLength(10, 10)]
        public string OtherPostalCode { get; set; }

        /// <summary>
        /// These street-level parts have no Home or Other prefix. Nothing in this type links them
        /// to one of the two address groups.
        /// </summary>
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.EmployeeAddressBoulevard)]
        public string Boulevard { get; set; }

        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.EmployeeAddressStreet)]
        public string Street { get; set; }

        [HRDisplayName(LangEmployee.EmployeeAddressAvenue)]
        [HRCustomStringLength(30, 61)]
        public string Avenue { get; set; }

        [HRDisplayName(LangEmployee.EmployeeAddressOuterDoor)]
        [HRCustomStringLength(20, 61)]
        public string OuterDoorNo { get; set; }

        [HRDisplayName(LangEmployee.EmployeeAddressInnerDoor)]
        [HRCustomStringLength(20, 61)]
        public string IndoorNo { get; set; }

        [HRDisplayName(LangEmployee.EmployeeVillage)]
        [HRCustomStringLength(30, 61)]
        public string Village { get; set; }
    }
}
