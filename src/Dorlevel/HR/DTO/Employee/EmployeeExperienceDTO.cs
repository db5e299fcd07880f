using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
namespace Dorlevel.HR.DTO.Employee
{
    [Serializable]
    public class EmployeeExperienceDTO : IHRDTO
    {
        /// <summary>
        /// The JSON key is "Id", not "ExperienceID". Renaming the property keeps the wire format,
        /// but changing this attribute breaks clients.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int ExperienceID { get; set; }
        /// <summary>
        /// The JSON key is "EmployeeId". Only its casing differs from the property name, and it
        /// stays fixed if the property is renamed.
        /// </summary>
        [JsonProperty(PropertyName = "EmployeeId")]
        public int? EmployeeID { get; set; }
        [HRDisplayName(LangEmployee._10051)]
        [NStringLength(100)]
        public String CompanyName { get; set; }
        /// <summary>
        /// The country is carried twice, as a numeric code and as a lookup object. Nothing in this
        /// class keeps the two in step.
        /// </summary>
        [HRDisplayName(LangHRCommon._93)]
        public int? CompanyCountryCode { get; set; }
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee._10054)]
        public CountryDTO CompanyCountry { get; set; }
        /// <summary>
        /// The city code is a string, while the country code is an int. The city is also carried as
        /// both a code and a lookup object.
        /// </summary>
        [HRDisplayName(LangEmployee._10398)]
        public String CompanyCityCode { get; set; }
        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee._10398)]
        public CityDTO CompanyCity { get; set; }
        [HRDisplayName(LangEmployee._10891)]
        [NStringLength(100)]
        public String Address { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [NStringLength(30)]
        [HRDisplayName(LangEmployee._11185)]
        public String Phone { get; set; }
        [HRDisplayName(LangEmployee._10167)]
        public int? NumberOfWorker { get; set; }
        [HRDisplayName(LangEmployee._10238)]
        public int? SectorCode { get; set; }
        /// <summary>
        /// Sector and OperationalArea are marked [SkipValidation]. CompanyCountry, CompanyCity and
        /// DismissalReason are not.
        /// </summary>
        [SkipValidation]
        [NLookup("_Sector_HR")]
        [HRDisplayName(LangEmployee._10238)]
        public SectorDTO Sector { get; set; }
        [HRDisplayName(LangEmployee._10169)]
        public int? OperationalAreaCode { get; set; }
        [HRDisplayName(LangEmployee._10169)]
        [SkipValidation]
        public OperationalAreaDTO OperationalArea { get; set; }
        [HRDisplayName(LangEmployee._10198)]
        [NStringLength(50)]
        public String Position { get; set; }
        [HRDisplayName(LangEmployee._10139)]
        public String JobDescription { get; set; }

        /// <summary>
        /// Both dates are optional, so an experience record may have no known start or end.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee._10017)]
        public DateTime? BeginDate { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee._10086)]
        public DateTime? EndDate { get; set; }
        [HRDisplayName(LangEmployee._11289)]
        [NStringLength(100)]
        public String SupervisorNameSurname { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._11288)]
        public String SupervisorAppellation { get; set; }
        [NStringLength(30)]
        [HRDisplayName(LangEmployee._10250)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        public String SupervisorPhone { get; set; }
        [HRDisplayName(LangEmployee._10249)]
        [NStringLength(255)]
        public String SupervisorEmail { get; set; }
        /// <summary>
        /// Salary is nullable, so an unknown salary is null rather than zero.
        /// </summary>
        [HRDisplayName(LangEmployee._11166)]
        public double? Salary { get; set; }
        /// <summary>
        /// A nullable enum, so "not given" stays distinct from every WorkingTypeEnum member.
        /// </summary>
        [HRDisplayName(LangEmployee._11038)]
        public WorkingTypeEnum? WorkingType { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10066)]
        public String Department { get; set; }
        [HRDisplayName(LangEmployee._10257)]
        [NStringLength(100)]
        public String Title { get; set; }
        public String DismissalReasonCode { get; set; }
        [HRDisplayName(LangEmployee._11044)]
        public PromotionReasonDTO DismissalReason { get; set; }
        [HRDisplayName(LangEmployee._11045)]
        [NStringLength(100)]
        public String DismissalDescription { get; set; }
    }
}
