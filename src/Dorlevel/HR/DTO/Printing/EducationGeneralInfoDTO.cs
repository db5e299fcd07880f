using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Print-ready summary of one education realization.
    /// </summary>
    [HRDisplayName(LangEducation.GeneralInfo)]
    public class EducationGeneralInfoDTO
    {
        [HRDisplayName(LangEducation.Name)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEducation.EducationPurpose)]
        public virtual string EducationPurpose { get; set; }

        /// <summary>
        /// Real dates are nullable and marked date-only. Null prints empty.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealBeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? RealEndDate { get; set; }

        /// <summary>
        /// Times are held as text, not TimeSpan, so they print in whatever format they arrive in.
        /// </summary>
        [HRDisplayName(LangEducation.RealStartTime)]
        public virtual string RealStartTime { get; set; }

        [HRDisplayName(LangEducation.RealEndTime)]
        public virtual string RealEndTime { get; set; }

        /// <summary>
        /// Educators and locations each arrive as one joined name string.
        /// </summary>
        [HRDisplayName(LangEducation.Educators)]
        public string EducatorsName { get; set; }

        [HRDisplayName(LangEducation.Locations)]
        public string LocationsName { get; set; }

        [HRDisplayName(LangEducation.DurationDesc)]
        public string DurationDesc { get; set; }

        [HRDisplayName(LangEducation.RealizationOrderNo)]
        public virtual int? RealizationOrderNo { get; set; }
    }
}
