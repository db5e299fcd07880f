using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceTargetBasedEvaluationModelDTO : IHRDTO
    {
        /// <summary>
        /// Both lists are null until assigned, since no constructor creates them.
        /// </summary>
        public IList<PerformanceTargetBasedEvaluationResultDTO> TargetBasedEvaluationResultList { get; set; }
        public string EmployeeTargetGroupDetailExplanation { get; set; }
        public IList<PerformanceMainPeriodScaleDTO> ScaleList { get; set; }
        public bool IsScore { get; set; }
    }
}
