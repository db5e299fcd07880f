using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeBusiness
    {
        PerformanceEmployeeDTO GetPerformanceEmployeeByInterimPeriodEmployeeId(int interimPeriodEmployeeId);
        IPagedResult<PerformanceEmployeeDTO> GetMyPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter);
        IPagedResult<PerformanceEmployeeDTO> GetMyTeamPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter);
        IPagedResult<PerformanceEvaluationResultDTO> GetMyPerformanceEvaluationResults(int employeeId, FilterDTO filter);
        IPagedResult<PerformanceEmployeeDTO> GetMyColleguesPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter);
        IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId, int evaluatorEmployeeId);
        void SaveAndCompleteTargetDefines(int employeeId, int interimPeriodEmployeeId);
        void ConfirmTargetsAsEmployee(int interimPeriodEmployeeId);
        void ConfirmTargetsAsSupervisor(int interimPeriodEmployeeId);
        void RejectTargets(int interimPeriodEmployeeId);
        void CalculatePerformanceScoreAndConfirmEvaluation(int mainPeriodId, int evaluatorId, int interimPeriodEmployeeId);
        void LastConfirmEvaluations(int interimPeriodEmployeeId);
    }
}
