using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with Performance
    /// </summary>
    public interface IPerformanceEmployeeTargetGroupEvaluatorRepository : IBaseRepository
    {
        /// <summary>
        /// Filters by both the employee target group and the evaluator employee id.
        /// </summary>
        IList<PerformanceEmployeeTargetGroupEvaluatorEntity> GetPerformanceEmployeeTargetGroupEvaluatorList(int employeeTargetGroupId, int evaluatorEmployeeId);
    }
}
