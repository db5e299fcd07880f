using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with PerformanceEmpTargetGroupEvaluationRepository
    /// </summary>
    public interface IPerformanceEmpTargetGroupEvaluationRepository : IBaseRepository
    {
        /// <summary>
        /// Get performance employee target group evaluation list.
        /// </summary>
        /// <param name="employeeTargetGroupId">employeeTargetGroupId</param>
        /// <param name="evaluatorId">evaluatorId</param>
        /// <returns>IList<Performance></returns>
        IList<PerformanceEmpTargetGroupEvaluation> GetPerformanceEmpTargetGroupEvaluationList(int employeeTargetGroupId, int evaluatorId);

        /// <summary>
        /// Saves the performance employee target group evaluation.
        /// </summary>
        /// <param name="performanceEmpTargetGroupEvaluationEntity">The performance emp target group evaluation entity.</param>
        void SavePerformanceEmployeeEvaluation(PerformanceEmpTargetGroupEvaluation performanceEmpTargetGroupEvaluationEntity);

        /// <summary>
        /// Updates the performance employee target group evaluation.
        /// </summary>
        /// <param name="performanceEmpTargetGroupEvaluationEntity">The performance emp target group evaluation entity.</param>
        void UpdatePerformanceEmployeeEvaluation(PerformanceEmpTargetGroupEvaluation performanceEmpTargetGroupEvaluationEntity);
    }
}
