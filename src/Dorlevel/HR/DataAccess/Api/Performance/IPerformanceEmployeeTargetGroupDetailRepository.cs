using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with Performance
    /// </summary>
    public interface IPerformanceEmployeeTargetGroupDetailRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the performance employee target group detail by employee target group identifier.
        /// </summary>
        /// <param name="employeeTargetGroupDetId">The employee target group identifier.</param>
        /// <returns>Object of PerformanceEmployeeTargetGroupDetailEntity</returns>
        PerformanceEmployeeTargetGroupDetailEntity GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(int employeeTargetGroupDetId);

        /// <summary>
        /// Gets the performance employee target group detail list by employee target group identifier.
        /// </summary>
        /// <param name="employeeTargetGroupId">The employee target group identifier.</param>
        /// <returns>List of PerformanceEmployeeTargetGroupDetailEntity</returns>
        IList<PerformanceEmployeeTargetGroupDetailEntity> GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId);

        /// <summary>
        /// Saves the performance employee target group detail entity.
        /// </summary>
        /// <param name="entity">The performance employee target group detail entity.</param>
        void SavePerformanceEmployeeTargetGroupDetail(PerformanceEmployeeTargetGroupDetailEntity entity);

        /// <summary>
        /// Updates an existing detail. A new detail goes through
        /// SavePerformanceEmployeeTargetGroupDetail instead.
        /// </summary>
        void UpdatePerformanceEmployeeTargetGroupDetail(PerformanceEmployeeTargetGroupDetailEntity entity);
        /// <summary>
        /// Deletes by the detail id alone, so no entity is needed. Target scales and evaluations
        /// that use the same employeeTargetGroupDetId are read and written through other
        /// repositories.
        /// </summary>
        void DeletePerformanceEmployeeTargetGroupDetail(int employeeTargetGroupDetId);
    }
}
