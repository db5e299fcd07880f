using Dorlevel.Framework.DTO.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Api.Education
{
    /// <summary>
    /// DurationWithType is a plain settable string here. It is not computed from Duration and
    /// DurationType.
    /// </summary>
    public class EducatorPlanGridDTO : IHRDTO
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string EmployeeCode { get; set; }
        public string EducationPurpose { get; set; }

        public DateTime? PlanBeginDate { get; set; }
        public DateTime? PlanEndDate { get; set; }
        public DurationTypeEnum? DurationType { get; set; }
        public double? Duration { get; set; }
        public string DurationWithType { get; set; }
    }
}
