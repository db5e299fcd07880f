using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceMainPeriodBusiness
    {
        IPerformanceInterimPeriodBusiness _performanceInterimPeriodBusiness { get; set; }
        IPerformanceEmployeeBusiness _performanceEmployeeBusiness { get; set; }
        IPerformanceEmployeeTargetGroupBusiness _performanceEmployeeTargetGroupBusiness { get; set; }
        PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByMainPeriodId(int mainPeriodId);
        PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByEmployeeTargetGroupId(int employeeTargetGroupId);
        PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByInterimPeriodEmployeeId(int interimPeriodEmployeeId);
    }
}
