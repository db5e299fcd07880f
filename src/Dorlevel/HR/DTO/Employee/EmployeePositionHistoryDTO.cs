using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
namespace Dorlevel.HR.DTO.Employee
{
    [Serializable]
    public class EmployeePositionHistoryDTO:IHRDTO
    {
        public int RowNumber { get; set; }
        /// <summary>
        /// Serialized as "OrgItemId". Clients read that key, not "PositionItemId".
        /// </summary>
        [JsonProperty(PropertyName = "OrgItemId")]
        public int? PositionItemId { get; set; }
        public int? EmployeeId { get; set; }
        [HRDisplayName(LangEmployee._10159)]
        [NStringLength(50)]
        public String Name { get; set; }
        [NStringLength(50)]
        [HRDisplayName(LangEmployee._10251)]
        public String Surname { get; set; }

        /// <summary>
        /// The only non-nullable date here. A missing JSON value becomes DateTime.MinValue, not
        /// null.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee._10017)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee._10086)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? EndDate { get; set; }
        [NStringLength(8)]
        [HRDisplayName(LangEmployee._10048)]
        public string PromotionReasonCode { get; set; }
        [NStringLength(255)]
        [HRDisplayName(LangEmployee._10496)]
        public string PromotionReason { get; set; }
        [NStringLength(255)]
        [HRDisplayName(LangEmployee._10214)]
        public string ReasonDescription { get; set; }

        /// <summary>
        /// Location, organization and reason fields come in code/name pairs. Codes are mostly
        /// capped at 8 characters and names at 100, and nothing here keeps each pair consistent.
        /// </summary>
        public int? CountryId { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10054)]
        public string Country { get; set; }
        [NStringLength(8)]
        public string CityCode { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10398)]
        public string City { get; set; }
        /// <summary>
        /// TownId is a non-nullable int, unlike CountryId and LocalityId. An absent town reads as
        /// 0, not null.
        /// </summary>
        public int TownId { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10259)]
        public string Town { get; set; }
        public int? LocalityId { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10143)]
        public string Locality { get; set; }
        [NStringLength(8)]
        public string MainRegionCode { get; set; }
        [HRDisplayName(LangEmployee._10146)]
        [NStringLength(100)]
        public string MainRegion { get; set; }
        [NStringLength(8)]
        public string SubRegionCode { get; set; }
        [HRDisplayName(LangEmployee._10245)]
        [NStringLength(100)]
        public string SubRegion { get; set; }
        [NStringLength(8)]
        public string DepartmentCode { get; set; }
        [HRDisplayName(LangEmployee._10066)]
        [NStringLength(100)]
        public string Department { get; set; }
        [NStringLength(8)]
        public string SectionCode { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10237)]
        public string Section { get; set; }
        /// <summary>
        /// PositionCode allows 35 characters, more than the 8 allowed for the other codes.
        /// </summary>
        [NStringLength(35)]
        public string PositionCode { get; set; }
        [HRDisplayName(LangEmployee._10198)]
        [NStringLength(100)]
        public string Position { get; set; }
        [HRDisplayName(LangEmployee._10115)]
        [NStringLength(100)]
        public string PositionGrade { get; set; }
        [HRDisplayName(LangEmployee._10854)]
        [NStringLength(8)]
        public string GradeCode { get; set; }
        [HRDisplayName(LangEmployee._10794)]
        [NStringLength(100)]
        public string Unit { get; set; }
        [HRDisplayName(LangEmployee._10533)]
        [NStringLength(8)]
        public string UnitCode { get; set; }
        /// <summary>
        /// SupervisorId, SupervisorLine and Supervisor have no display name, unlike most other
        /// fields here.
        /// </summary>
        public int? SupervisorId { get; set; }
        [NStringLength(255)]
        public string SupervisorLine { get; set; }
        [NStringLength(101)]
        public string Supervisor { get; set; }
        [NStringLength(8)]
        public string CompanyCode { get; set; }
        [NStringLength(60)]
        [HRDisplayName(LangEmployee._10443)]
        public string Company { get; set; }
        [HRDisplayName(LangEmployee._10084)]
        [NStringLength(15)]
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// Nullable, so a row can have no active state at all, distinct from either enum value.
        /// </summary>
        [HRDisplayName(LangEmployee._10277)]
        public ByteYesNoEnum? Active { get; set; }

        /// <summary>
        /// LastPositionId and IsStillWorking are left out of JSON in both directions. After
        /// deserialization they hold null and false until code sets them.
        /// </summary>
        [JsonIgnore]
        public int? LastPositionId { get; set; }
        [JsonIgnore]
        public bool IsStillWorking { get; set; }
        [HRDisplayName(LangEmployee._10139)]
        public string JobDescription { get; set; }
    }
}
