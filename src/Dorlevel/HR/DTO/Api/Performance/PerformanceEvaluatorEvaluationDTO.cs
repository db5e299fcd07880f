using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceEvaluatorEvaluationDTO : IHRDTO
    {
        /// <summary>
        /// No constructor creates this list, so it is null until assigned. Check it before
        /// iterating.
        /// </summary>
        public IList<PerformanceEvaluationFormTargetGroupEvaluationDTO> EvaluationFormTargetGroupEvaluationList { get; set; }
        public PerformanceEmployeeEvaluationDTO EmployeeGeneralEvaluation { get; set; }
        public PerformanceEmployeeEvaluatorDTO EmployeeGeneralEvaluator { get; set; }
    }
}
