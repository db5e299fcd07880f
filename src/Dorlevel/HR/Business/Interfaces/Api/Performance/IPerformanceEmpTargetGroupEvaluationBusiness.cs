using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmpTargetGroupEvaluationBusiness
    {
        IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        PerformanceEmpTargetGroupEvaluationDTO GetPerformanceEmpTargetGroupEvaluation(int employeeTargetGroupId, int evaluatorId);
        PerformanceEmpTargetGroupEvaluationDTO GetPerformanceEmpTargetGroupEvaluationOrDefault( int employeeTargetGroupId, int evaluatorId);
        void SavePerformanceEmpTargetGroupEvaluationsFromPerformanceEvaluationForm( PerformanceEvaluationFormDTO performanceEvaluationForm);
        void SavePerformanceEmpTargetGroupEvaluation(PerformanceEmpTargetGroupEvaluationDTO performanceEmpTargetGroupEvaluation);
        void UpdatePerformanceEmpTargetGroupEvaluation( PerformanceEmpTargetGroupEvaluationDTO performanceEmpTargetGroupEvaluation);
    }
}
