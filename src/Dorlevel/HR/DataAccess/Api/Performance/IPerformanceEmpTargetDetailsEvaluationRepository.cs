using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with PerformanceEmployeeTargetDetailsEvaluationRepository
    /// </summary>
    public interface IPerformanceEmpTargetDetailsEvaluationRepository : IBaseRepository
    {
        /// <summary>
        /// Get PerformanceEmployeeTargetDetailsEvaluation
        /// </summary>
        /// <param name="employeeTargetGroupDetId">employeeTargetGroupDetId</param>
        /// <param name="evaluatorId">evaluatorId</param>
        /// <returns>IList<Performance></returns>
        IList<PerformanceEmpTargetDetailsEvaluationEntity> GetPerformanceEmpTargetDetailsEvaluationList(int employeeTargetGroupDetId,
          int evaluatorId);

        /// <summary>
        /// Saves the performance employee target details evaluation.
        /// </summary>
        /// <param name="performanceEmpTargetDetailsEvaluationEntity">The performance emp target details evaluation entity.</param>
        void SavePerformanceEmpTargetDetailsEvaluation(PerformanceEmpTargetDetailsEvaluationEntity performanceEmpTargetDetailsEvaluationEntity);

        /// <summary>
        /// Updates the performance employee target details evaluation.
        /// </summary>
        /// <param name="performanceEmpTargetDetailsEvaluationEntity">The performance emp target details evaluation entity.</param>
        void UpdatePerformanceEmpTargetDetailsEvaluation(PerformanceEmpTargetDetailsEvaluationEntity performanceEmpTargetDetailsEvaluationEntity);
    }
}
