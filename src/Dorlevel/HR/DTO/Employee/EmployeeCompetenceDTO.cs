using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Instances go to JSON through Newtonsoft.Json, so property names and [JsonProperty] overrides
    /// make up the wire format.
    /// </summary>
    [Serializable]
    public class EmployeeCompetenceDTO : IHRDTO
    {
        public int Id { get; set; }
        public int CompetenceCode { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee._11133)]
        public CompetenceDTO Competence { get; set; }
        [NRequired]
        public int EmployeeId { get; set; }

        /// <summary>
        /// BeginDate is non-nullable, so a missing JSON value deserializes as DateTime.MinValue,
        /// not null.
        /// </summary>
        [NRequired]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee._10017)]
        public DateTime BeginDate { get; set; }
        [HRDisplayName(LangEmployee._10086)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? EndDate { get; set; }
        [HRDisplayName(LangEmployee._10277)]
        public char Active { get; set; }

        /// <summary>
        /// EduRealId and ExamRealId are excluded from JSON in both directions and hold only values
        /// set in code.
        /// </summary>
        [HRDisplayName(LangEmployee._11149)]
        [JsonIgnore]
        public int? EduRealId { get; set; }

        [JsonIgnore]
        [HRDisplayName(LangEmployee._11150)]
        public int? ExamRealId { get; set; }
        public int? LastActiveId { get; set; }
    }
}
