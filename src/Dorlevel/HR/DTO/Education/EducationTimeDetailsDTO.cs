using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using System;
using System.Xml.Serialization;

namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Abstract base for the plan and real time details. The begin and end dates and times are
    /// separate DateTime members.
    /// </summary>
    public abstract  class EducationTimeDetailsDTO : IHRDTO
    {
        public string EducationCode { get; set; }
        public DateTime EducationBeginDate { get; set; }
        public DateTime EducationEndDate { get; set; }       
        public DateTime EducationBeginTime { get; set; }
        public DateTime EducationEndTime { get; set; }
    }
}
