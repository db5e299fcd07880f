using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeTargetGroupEvaluatorBusiness
    {
        IList<PerformanceEmployeeTargetGroupEvaluatorDTO> GetPerformanceEmployeeTargetGroupEvaluatorList(int employeeTargetGroupId, int evaluatorEmployeeId);
        bool IsEmployeeEvaluatorOfPerformanceEmployeeTargetGroup(int employeeId, int employeeTargetGroupId);
    }
}
