using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with performance employee target scales.
    /// </summary>
    public interface IPerformanceEmployeeTargetScaleRepository : IBaseRepository
    {
        /// <summary>
		/// Gets the performance employee target scale list by employee target group detail identifier.
		/// </summary>
		/// <param name="employeeTargetGroupDetId">The employee target group detailed identifier.</param>
		/// <returns>List of PerformanceEmployeeTargetScaleEntity</returns>
        IList<PerformanceEmployeeTargetScaleEntity> GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(int employeeTargetGroupDetId);

        /// <summary>
        /// Gets the performance employee target scale list by employee target group detail identifier.
        /// </summary>
        /// <param name="employeeTargetGroupDetId">The employee target group detailed identifier.</param>
        /// <param name="scaleValue">The value of the scale which is on the form.</param>
        /// <returns>List of PerformanceEmployeeTargetScaleEntity</returns>
        IList<PerformanceEmployeeTargetScaleEntity> GetPerformanceEmployeeTargetScaleList(int employeeTargetGroupDetId,
          int scaleValue);

        /// <summary>
        /// Saves the performance employee target scale.
        /// </summary>
        /// <param name="employeeTargetScaleEntity">The performance employee target scale entity.</param>
        void SavePerformanceEmployeeTargetScale(PerformanceEmployeeTargetScaleEntity employeeTargetScaleEntity);

        /// <summary>
        /// Updates the performance employee target scale.
        /// </summary>
        /// <param name="employeeTargetScaleEntity">The performance employee target scale entity.</param>
        void UpdatePerformanceEmployeeTargetScale(PerformanceEmployeeTargetScaleEntity employeeTargetScaleEntity);
    }
}
