using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public interface IPerformanceRepository : IBaseRepository
    {
        /// <summary>
        /// Same signature as the method in IPerformanceEmployeeTargetScaleRepository. Both read
        /// target scales by employee target group detail id.
        /// </summary>
        IList<PerformanceEmployeeTargetScaleEntity>
            GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(int employeeTargetGroupDetId);

		
        /// <summary>
        /// Gets the performance process list at the current time within interim period.
        /// </summary>
        /// <param name="interimPeriodId">The intimePeriod id</param>
        /// <returns>List of PerformanceProcessEntity</returns>
        IList<PerformanceProcessEntity> GetDefineTargetPerformanceProcessesInCurrentDateRangeByInterimPeriodId(
          int interimPeriodId);
		
    }
}
