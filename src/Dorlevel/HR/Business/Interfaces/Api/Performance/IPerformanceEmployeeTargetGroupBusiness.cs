using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeTargetGroupBusiness
    {
        IPerformanceEmployeeTargetGroupEvaluatorBusiness _performanceEmployeeTargetGroupEvaluatorBusiness { get; set; }
        IPerformanceEmployeeTargetGroupDetailBusiness _performanceEmployeeTargetGroupDetailBusiness { get; set; }
        PerformanceEmployeeTargetGroupDTO GetPerformanceEmployeeTargetGroupByEmployeeTargetGroupId(int employeeTargetGroupId);
        IList<PerformanceEmployeeTargetGroupDTO> GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(int interimPeriodEmployeeId);
        IList<PerformanceEmployeeTargetGroupDTO> GetPerformanceEmployeeTargetGroupListByTargetSetterEmployeeCode(int targetSetterEmployeeCode);
        bool IsEmployeeTargetSetterOfAnyPerformanceEmployeeAsSupervisor(int employeeId);
    }
}
