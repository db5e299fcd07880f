using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with Performance
    /// </summary>
    public interface IPerformanceEmployeeTargetGroupRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the performance employee target group by employee target group id
        /// </summary>
        /// <param name="employeeTargetGroupId">The employee target group identifier.</param>
        /// <returns>Object of PerformanceEmployeeTargetGroupEntity</returns>
        PerformanceEmployeeTargetGroupEntity GetPerformanceEmployeeTargetGroupByEmployeeTargetGroupId(int employeeTargetGroupId);

        /// <summary>
        /// Gets the performance employee target group list by interim period employee code.
        /// </summary>
        /// <param name="interimPeriodEmployeeId">The interim period employee code.</param>
        /// <returns>List of PerformanceEmployeeTargetGroupEntity</returns>
        IList<PerformanceEmployeeTargetGroupEntity> GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(int interimPeriodEmployeeId);

        /// <summary>
        /// Gets the performance employee target group list by target setter employee INC_KEY_NO.
        /// </summary>
        /// <param name="targetSetterEmployeeCode">The target setter employee INC_KEY_NO.</param>
        /// <returns>List of PerformanceEmployeeTargetGroupEntity</returns>
        IList<PerformanceEmployeeTargetGroupEntity> GetPerformanceEmployeeTargetGroupListByTargetSetterEmployeeCode(int targetSetterEmployeeCode);

        /// <summary>
        /// Returns a count, not records, and takes an employee id. The list methods above take a
        /// target group id, an interim period employee id or a target setter INC_KEY_NO instead.
        /// </summary>
        int GetPerformanceEmployeeTargetGroupTargetSettedAsSupervisorCount(int employeeId);
    }
}
