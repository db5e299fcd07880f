using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeEvaluationBusiness
    {
        IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        PerformanceEmployeeEvaluationDTO GetPerformanceEmployeeEvaluation(int interimPeriodEmployeeId,int evaluatorId);
        PerformanceEmployeeEvaluationDTO GetPerformanceEmployeeEvaluationOrDefault(int interimPeriodEmployeeId,int evaluatorId);
        IList<PerformanceEmployeeEvaluationDTO> GetPerformanceEmployeeEvaluationList(int interimPeriodEmployeeId,int evaluatorId);
        void SavePerformanceEmployeeEvaluationFromPerformanceEvaluationForm(PerformanceEvaluationFormDTO performanceEvaluationForm);
        void SavePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationDTO performanceEmployeeEvaluation);
        void UpdatePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationDTO performanceEmployeeEvaluation);
    }
}
