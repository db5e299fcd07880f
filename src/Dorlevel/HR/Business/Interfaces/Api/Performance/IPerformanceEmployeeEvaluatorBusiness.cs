using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeEvaluatorBusiness
    {
        PerformanceEmployeeEvaluatorDTO GetPerformanceEmployeeEvaluatorByEvaluatorId(int evaluatorId);
        IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorListByInterimEmployeeCode(int interimEmployeeCode);
        PerformanceEmployeeEvaluatorDTO GetPerformanceEmployeeEvaluatorOrDefault(int?evaluatorId,int employeeId,int interimPeriodEmployeeId);
        IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorList(int interimEmployeeCode,int evaluatorEmployeeCode);
        IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId,int order,EvaluationConfirmationEnum confirmation);
        IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorListByEvaluatorType(int interimPeriodEmployeeId,EvaluatorTypeEnum evaluatorType);
        bool PerformanceEmployeeEvaluatorWithWaitingConfirmationExists(int interimPeriodEmployeeId);
        void SetConfirmationToWaiting(int evaluatorId);
        void SetConfirmationToConfirmed(int evaluatorId);
        bool IsEmployeeEvaluatorOfAnyPerformanceEmployeeAsSupervisor(int employeeId);
        bool WaitingEvaluatorWithSameOrderExists(int interimPeriodEmployeeId,int evaluatorId);
    }
}
