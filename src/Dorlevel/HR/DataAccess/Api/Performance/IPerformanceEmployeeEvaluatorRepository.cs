using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Provides methods for working with PerformanceEmployeeEvaluatorRepository
    /// </summary>
    public interface IPerformanceEmployeeEvaluatorRepository : IBaseRepository
    {
        /// <summary>
        /// Get performance employee evaluator by evaluator id
        /// </summary>
        /// <param name="evaluatorId">evaluator identitifier</param>
        /// <returns></returns>
        PerformanceEmployeeEvaluatorEntity GetPerformanceEmployeeEvaluatorByEvaluatorId(int evaluatorId);

        /// <summary>
        /// Gets overall evaluation and self evaluation data belongs to interim period evaluation of employees.
        /// </summary>
        /// <param name="interimEmployeeCode">interim employee code is INC_KEY_NO of related evaluatee at intime period evaluation</param>
        /// <returns>List of performance employee evaluator entity</returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListByInterimEmployeeCode(int interimEmployeeCode);

        /// <summary>
        /// Get performance employee evaluators as persistent collection
        /// </summary>
        /// <param name="interimPeriodEmployeeId">employee identifier</param>
        /// <returns></returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId);

        /// <summary>
        /// Get performance employee evaluators as persistent collection by evaluator id
        /// </summary>
        /// <param name="interimEmployeeCode">interim employee code is InterimPeriod.PerformanceEmployee.InterimEmployeeCode property in DB</param>
        /// <param name="evaluatorEmployeeCode">employee code of the user who is related with evaluation of the employee at the interim period</param>
        /// <returns>List of PerformanceEmployeeEvaluatorEntity</returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimEmployeeCode, int evaluatorEmployeeCode);

        /// <summary>
        /// Get performance employee evaluators as persistent collection with order
        /// </summary>
        /// <param name="interimPeriodEmployeeId">interimPeriodEmployeeId</param>
        /// <param name="order">order</param>
        /// <returns></returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId,
          int order,
          EvaluationConfirmationEnum confirmation);

        /// <summary>
        /// Gets the performance employee evaluators by performance evaluator enum.
        /// </summary>
        /// <param name="interimPeriodEmployeeId">interimPeriodEmployeeId</param>
        /// <param name="evaluatorType">The evaluator.</param>
        /// <returns>List of PerformanceEmployeeEvaluatorEntity</returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListByEvaluatorType(int interimPeriodEmployeeId,
          EvaluatorTypeEnum evaluatorType);

        /// <summary>
        /// Updates the performance employee evaluator entity
        /// </summary>
        /// <param name="performanceEmployeeEvaluatorEntity">The person employee evaluator entity.</param>
        void UpdatePerformanceEmployeeEvaluator(PerformanceEmployeeEvaluatorEntity performanceEmployeeEvaluatorEntity);

        /// <summary>
        /// Get user's performance employee evaluators who has manual evaluation with status
        /// </summary>
        /// <param name="interimPeriodEmployeeId">interimPeriodEmployeeId</param>
        /// <returns></returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListWithWaitingConfirmation(int interimPeriodEmployeeId);

        /// <summary>
        /// Gets the performance employee evaluator as supervisor count.
        /// </summary>
        /// <param name="employeeId">The employee identifier.</param>
        /// <returns>count</returns>
        int GetPerformanceEmployeeEvaluatorAsSupervisorCount(int employeeId);

        /// <summary>
        /// Exists by interim period employee id and order either manual or not.
        /// </summary>
        /// <param name="interimPeriodEmployeeId">The interim period employee id.</param>
        /// <param name="order">The order.</param>
        /// <param name="confirmation">The confirmation.</param>
        /// <returns>
        ///   True or False
        /// </returns>
        bool Exists(int interimPeriodEmployeeId, int order, EvaluationConfirmationEnum confirmation);
    }
}
