using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public interface IPerformanceMainPeriodScaleRepository : IBaseRepository
    {
        /// <summary>
        /// Scales are read per main period id as a plain list.
        /// </summary>
        IList<PerformanceMainPeriodScaleEntity> GetPerformanceMainPeriodScaleListByMainPeriodId(int mainPeriodId);
    }
}
