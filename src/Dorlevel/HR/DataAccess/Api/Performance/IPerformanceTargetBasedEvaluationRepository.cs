using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with IPerformanceTargetBasedEvaluationRepository
    /// </summary>
    public interface IPerformanceTargetBasedEvaluationRepository : IBaseRepository
    {
        /// <summary>
        /// Get performance target based evaluation
        /// </summary>
        /// <param name="employeeId">employeeId</param>
        /// <param name="interimPeriodId">interimPeriodId</param>
        /// <param name="targetGroupId">targetGroupId</param>
        /// <param name="sequenceNo">sequenceNo</param>
        /// <returns>IList<Performance></returns>
        IList<PerformanceTargetBasedEvaluationsEntity> GetPerformanceTargetBasedEvaluationList(int employeeId,
          int interimPeriodId, int targetGroupId, int sequenceNo);
    }
}
