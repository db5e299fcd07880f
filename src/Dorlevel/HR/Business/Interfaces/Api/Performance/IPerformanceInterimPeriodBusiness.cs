using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceInterimPeriodBusiness
    {
        PerformanceInterimPeriodDTO GetPerformanceInterimPeriodByInterimPeriodId(int interimPeriodId);
        int GetFirstActivePerformanceInterimPeriodId();
        PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriod();
        PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriodByEvaluatorEmployeeId(int evaluatorEmployeeId);
        PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriodByTargetSetterEmployeeId(int targetSetterEmployeeId);
        IList<SelectListItemDto> GetActivePerformanceInterimPeriodSelectListByEvaluatorEmployeeId(int evaluatorEmployeeId);
        IList<SelectListItemDto> GetActivePerformanceInterimPeriodSelectListByTargetSetterEmployeeId( int targetSetterEmployeeId);
        IList<PerformanceInterimPeriodDTO> GetActivePerformanceInterimPeriodListByInterimPeriodId( int interimPeriodId);
    }
}
