using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Evaluations are read by the interim period employee and the evaluator together, so the list
    /// is per evaluator, not per employee.
    /// </summary>
    public interface IPerformanceEmployeeEvaluationRepository : IBaseRepository
    {
        /// <param name="interimPeriodEmployeeId">
        /// The identifier of the employee to be evaluated for a given interim period
        /// </param>
        /// <param name="evaluatorId">The employee id of the evaluator</param>
        /// <returns></returns>
        IList<PerformanceEmployeeEvaluationEntity> GetPerformanceEmployeeEvaluationList(int interimPeriodEmployeeId, int evaluatorId);

        /// <summary>
        /// Saving and updating are separate calls. Nothing in this interface chooses between them
        /// for the caller.
        /// </summary>
        void SavePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationEntity performanceEmployeeEvaluationEntity);

        void UpdatePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationEntity performanceEmployeeEvaluationEntity);
    }
}
