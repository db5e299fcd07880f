using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Interfaces;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Employee;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Employee
{
    [Serializable]
    public class EmployeeCertificateDTO : IHRDTO
    {
        /// <summary>
        /// This property is written and read as "Id" in JSON. Renaming the property leaves the JSON
        /// name unchanged, but changing the attribute alters the name in every payload.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int CertificateTraId { get; set; }
        
        /// <summary>
        /// Not nullable: a payload without EmployeeId or CertificateCode yields 0.
        /// </summary>
        public int EmployeeId { get; set; }
        
        public int CertificateCode { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.Certificate)]
        [NRequiredAttribute]
        [NLookupAttribute("_Certificate")]
        public CertificateEntity Certificate { get; set; }
        
        /// <summary>
        /// Nullable yet required, so a missing date stays null for the required check instead of
        /// defaulting to DateTime.MinValue.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.BeginDate)]
        [NDataTypeAttribute(DataType.Date)]
        [NRequiredAttribute]
        public DateTime? BeginDate { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.EndDate)]
        [NDataTypeAttribute(DataType.Date)]
        public DateTime? EndDate { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.Duration)]
        public int? Duration { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.DurationType)]
        public DurationTypeInfiniteEnum? DurationType { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.Association)]
        [NStringLengthAttribute(100)]
        public string Association { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.GraduationGrade)]
        public int? GraduationGrade { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.CertificateNum)]
        [NStringLengthAttribute(50)]
        public string CertificateNum { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.Active)]
        public YesNoEnum? Active { get; set; }
        
        public int? LastActiveId { get; set; }
        
        /// <summary>
        /// Newtonsoft skips this and ExamRealId when both writing and reading JSON, so after
        /// deserialization they stay null.
        /// </summary>
        [JsonIgnore]
        [HRDisplayNameAttribute(LangEmployee.EduRealId)]
        public int? EduRealId { get; set; }
        
        [JsonIgnore]
        [HRDisplayNameAttribute(LangEmployee.ExamRealId)]
        public int? ExamRealId { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.CertificateOthersName)]
        [NStringLengthAttribute(250)]
        public string CertificateOthersName { get; set; }
    }
}
