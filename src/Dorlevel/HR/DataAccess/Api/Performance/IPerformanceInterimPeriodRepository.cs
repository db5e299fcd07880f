using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Reads interim periods only. The "first active" methods return a single period, or just its
    /// id, so when several periods are active the caller gets one of them. The evaluator and target
    /// setter variants narrow this to periods where the employee holds that role. The select list
    /// variants return SelectListItemDto items instead of entities.
    /// </summary>
    public interface IPerformanceInterimPeriodRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the performance interim period detail.
        /// </summary>
        /// <param name="interimPeriodId">The interim period identifier to make request</param>
        /// <returns></returns>
        PerformanceInterimPeriodEntity GetPerformanceInterimPeriodByInterimPeriodId(int interimPeriodId);

        /// <summary>
        /// Gets the first active interim period id.
        /// </summary>
        /// <returns>Period id</returns>
        int GetFirstActivePerformanceInterimPeriodId();

        /// <summary>
        /// Gets the first active performance interim period object.
        /// </summary>
        /// <returns> Performance Interim Period Object</returns>
        PerformanceInterimPeriodEntity GetFirstActivePerformanceInterimPeriod();

        /// <summary>
        /// Gets the first active performance interim period object for given evaluator
        /// </summary>
        /// <param name="evaluatorEmployeeId">The evaluator employee id.</param>
        /// <returns></returns>
        PerformanceInterimPeriodEntity GetFirstActivePerformanceInterimPeriodByEvaluatorEmployeeId(int evaluatorEmployeeId);

        /// <summary>
        /// Gets the first interim period by target setter employee id.
        /// </summary>
        /// <param name="targetSetterEmployeeId">The target setter employee id</param>
        /// <returns></returns>
        PerformanceInterimPeriodEntity GetFirstActivePerformanceInterimPeriodByTargetSetterEmployeeId(int targetSetterEmployeeId);

        /// <summary>
        /// Gets the performance interim period records of the employee as an evaluator.
        /// </summary>
        /// <param name="evaluatorEmployeeId">The evaluator employee id</param>
        /// <returns></returns>
        IList<SelectListItemDto> GetActivePerformanceInterimPeriodsSelectListByEvaluatorEmployeeId(int evaluatorEmployeeId);

        /// <summary>
        /// Gets the performance interim period records of the employee as a target setter.
        /// </summary>
        /// <param name="targetSetterEmployeeId">The target setter employee id</param>
        /// <returns></returns>
        IList<SelectListItemDto> GetActivePerformanceInterimPeriodsSelectListByTargetSetterEmployeeId(int targetSetterEmployeeId);

        /// <summary>
        /// Gets the performance interim period list by interim period id.
        /// </summary>
        /// <param name="interimPeriodId">The interim period id.</param>
        /// <returns></returns>
        IList<PerformanceInterimPeriodEntity> GetActivePerformanceInterimPeriodListByInterimPeriodId(int interimPeriodId);
    }
}
