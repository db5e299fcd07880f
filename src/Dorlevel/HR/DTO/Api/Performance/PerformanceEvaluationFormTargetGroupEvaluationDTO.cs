using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    /// <summary>
    /// Holds one group evaluation and one detail list for each evaluator role (employee,
    /// supervisor, upper supervisor), plus an unqualified pair. No list has an initializer, so each
    /// stays null until assigned.
    /// </summary>
    public class PerformanceEvaluationFormTargetGroupEvaluationDTO : IHRDTO
    {
        public PerformanceEmpTargetGroupEvaluationDTO TargetGroupEvaluation { get; set; }
        public PerformanceEmpTargetGroupEvaluationDTO EmployeeTargetGroupEvaluation { get; set; }
        public PerformanceEmpTargetGroupEvaluationDTO SupervisorTargetGroupEvaluation { get; set; }
        public PerformanceEmpTargetGroupEvaluationDTO UpperSupervisorTargetGroupEvaluation { get; set; }
        public List<PerformanceEmpTargetDetailsEvaluationDTO> TargetDetailEvaluationList { get; set; }
        public List<PerformanceEmpTargetDetailsEvaluationDTO> EmployeeTargetDetailEvaluationList { get; set; }
        public List<PerformanceEmpTargetDetailsEvaluationDTO> SupervisorTargetDetailEvaluationList { get; set; }
        public List<PerformanceEmpTargetDetailsEvaluationDTO> UpperSupervisorTargetDetailEvaluationList { get; set; }
    }
}
