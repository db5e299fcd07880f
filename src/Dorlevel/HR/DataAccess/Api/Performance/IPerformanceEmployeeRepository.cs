using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Manipulates performance employee within interim period
    /// </summary>
    public interface IPerformanceEmployeeRepository : IBaseRepository
    {
        #region PerformanceEmployee

        /// <summary>
        /// Gets the performance employee detail for the given performance interim period employee,
        /// which reflects to the actual employee who will be evaluated.
        /// </summary>
        /// <param name="interimPeriodEmployeeId">The identifier</param>
        PerformanceEmployeeEntity GetPerformanceEmployeeByInterimPeriodEmployeeId(int interimPeriodEmployeeId);

        /// <summary>
        /// Gets the performance employees of the employee visible under its authority within interim period.
        /// </summary>
        /// <param name="employeeId">The employee identifier visible under whose authority</param>
        /// <param name="interimPeriodId">The interim period identifier</param>
        /// <returns>IPagedResult<PerformanceEmployeeEntity></returns>
        IPagedResult<PerformanceEmployeeEntity> GetMyPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId,
            FilterDTO filter);

        /// <summary>
        /// Gets the performance employees which are subordinates of the passed employee within interim period.
        /// </summary>
        /// <param name="employeeId">The employee id to which other employees are subordinates</param>
        /// <param name="interimPeriodId">The interim period id</param>
        /// <returns>IPagedResult<PerformanceEmployeeEntity></returns>
        IPagedResult<PerformanceEmployeeEntity> GetMyTeamPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId,
            FilterDTO filter);
        
        /// <summary>
        /// Gets the performance employees which are siblings of the passed employee within interim period.
        /// </summary>
        /// <param name="employeeId">The employee id whose siblings are needed</param>
        /// <param name="interimPeriodId">The interim period id</param>
        /// <returns>IPagedResult<PerformanceEmployeeEntity></returns>
        IPagedResult<PerformanceEmployeeEntity> GetMyColleguesPerformanceEmployeesByInterimPeriodId(int employeeId,
            int interimPeriodId, FilterDTO filter);

        #endregion PerformanceEmployee

        #region PerformanceEmployeeEvaluator

        /// <summary>
        /// Get performance employee evaluators as list.
        /// </summary>
        /// <param name="interimPeriodEmployeeId">The performance interim period employee identifier</param>
        /// <param name="evaluatorEmployeeId">The performance evaluator employee identifier</param>
        /// <returns>List of PerformanceEmployeeEvaluatorEntity</returns>
        IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId, int evaluatorEmployeeId);

        #endregion PerformanceEmployeeEvaluator

        /// <summary>
        /// Gets my performance evaluation results.
        /// </summary>
        /// <param name="employeeId">The employee identifier.</param>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        IPagedResult<PerformanceEmployeeEntity> GetMyPerformanceEvaluationResults(int employeeId, FilterDTO filter);

        /// <summary>
        /// Only updating is offered for performance employees. Reads go through the interim period
        /// employee id, or through paged lists keyed by the viewing employee and the interim
        /// period. Evaluator lists in this interface take the interim period employee id and the
        /// evaluator employee id.
        /// </summary>
        void UpdatePerformanceEmployee(PerformanceEmployeeEntity performanceEmployeeEntity);
    }
}
