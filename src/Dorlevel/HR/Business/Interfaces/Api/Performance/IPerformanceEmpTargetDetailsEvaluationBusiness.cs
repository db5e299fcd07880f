using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Integration;
using Dorlevel.HR.Business.Interfaces.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmpTargetDetailsEvaluationBusiness
    {
        IPerformanceEmployeeTargetGroupDetailBusiness _performanceEmployeeTargetGroupDetailBusiness { get; set; }
        IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        IIntegrationSettingsBusiness _integrationSettingsBusiness { get; set; }
        IPerformanceEmployeeTargetGroupDetailConditionBusiness _conditionBusiness { get; set; }
        PerformanceEmpTargetDetailsEvaluationDTO GetPerformanceEmpTargetDetailsEvaluation(int employeeTargetGroupDetId, int evaluatorId);
        PerformanceEmpTargetDetailsEvaluationDTO GetEmployeeTargetDetailsEvaluationForSupervisorOrDefault( PerformanceEvaluationFormEnum? mode, int employeeTargetGroupDetId, PerformanceEmployeeEvaluatorDTO selfEvaluator, int employeeEvaluatorId);
        PerformanceEmpTargetDetailsEvaluationDTO GetPerformanceEmpTargetDetailsEvaluationOrDefault(int employeeTargetGroupDetId, int evaluatorId);
        List<PerformanceEmpTargetDetailsEvaluationDTO> GetPerformanceEmpTargetDetailsEvaluationList(int employeeTargetGroupId, int evaluatorId);
        void SavePerformanceEmpTargetDetailsEvaluationsFromPerformanceEvaluationForm(PerformanceEvaluationFormDTO performanceEvaluationForm);
    }
}
