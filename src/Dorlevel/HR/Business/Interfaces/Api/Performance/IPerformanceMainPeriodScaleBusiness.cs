using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceMainPeriodScaleBusiness
    {
        IList<PerformanceMainPeriodScaleDTO> GetPerformanceMainPeriodScaleListByMainPeriodId(int mainPeriodId);
        IList<SelectListItemDto> GetPerformanceMainPeriodScaleSelectListByMainPeriodId(int mainPeriodId);
    }
}
