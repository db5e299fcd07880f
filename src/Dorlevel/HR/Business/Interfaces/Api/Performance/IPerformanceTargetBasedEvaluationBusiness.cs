using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceTargetBasedEvaluationBusiness
    {
        IList<PerformanceTargetBasedEvaluationsDTO> GetPerformanceTargetBasedEvaluationList(int employeeId, int interimPeriodId, int targetGroupId, int sequenceNo);
    }
}
