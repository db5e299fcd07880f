using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceEvaluationFormTargetGroupDTO : IHRDTO
    {
        public int EmployeeTargetGroupId { get; set; }
        public PerformanceEmployeeTargetGroupDTO TargetGroup { get; set; }
        public PerformanceEmployeeTargetGroupEvaluatorDTO TargetGroupEvaluator { get; set; }
        public IList<PerformanceEvaluationFormTargetGroupDetailDTO> EvaluationFormTargetGroupDetailList { get; set; }

        /// <summary>
        /// The detail list starts empty so AddTargetGroupDetail works at once. TargetGroup and
        /// TargetGroupEvaluator stay null until assigned.
        /// </summary>
        public PerformanceEvaluationFormTargetGroupDTO()
        {
            EvaluationFormTargetGroupDetailList = new List<PerformanceEvaluationFormTargetGroupDetailDTO>();
        }

        /// <summary>
        /// Appends without checking for duplicates or null entries.
        /// </summary>
        public void AddTargetGroupDetail(PerformanceEvaluationFormTargetGroupDetailDTO targetGroupDetail)
        {
            EvaluationFormTargetGroupDetailList.Add(targetGroupDetail);
        }
    }
}
