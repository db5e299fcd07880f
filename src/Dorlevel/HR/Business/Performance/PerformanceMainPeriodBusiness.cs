/*
 * Reads settings of a performance main period and maps raw scores onto that period's scale. Each
 * method loads entities through BaseDAO by id or by a filter expression and reads their fields.
 * The class keeps no state of its own between calls.
 */
namespace Dorlevel.HR.Business.Performance
{
    using Base;
    using DataAccess.Performance;
    using DTO.Performance;
    using Entity.Enums.Performance;
    using Entity.Performance;
    using Framework.Core.DataAccess;
    using Framework.Core.DataAccess.Criteria;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class PerformanceMainPeriodBusiness : HrBaseBusiness
    {
        public GradingEvaluationEnum GetEvaluationScoringType(int mainPeriodId)
        {
            var pm = BaseDAO.Get<PerformanceMainPeriodEntity>(mainPeriodId);
            // The period must have a grading type set, because reading Value on an empty nullable
            // throws.
            return pm.GradingType.Value;
        }

        public ScaleTypeEnum GetScaleType(int mainPeriodId)
        {
            var pm = BaseDAO.Get<PerformanceMainPeriodEntity>(mainPeriodId);
            // As with the grading type, a period without a scale type makes Value throw.
            return pm.ScaleType.Value;
        }

        /// <summary>
        /// Walks up the hierarchy one lookup at a time: target group, then its interim employee
        /// (found by InterimEmployeeCode), then that employee's interim period, then the main
        /// period.
        /// </summary>
        public PerformanceMainPeriodEntity GetMainPeriodFromEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            var employeeTargetGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(employeeTargetGroupId);
            var interimEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(employeeTargetGroup.InterimEmployeeCode);
            var interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimEmployee.InterimPeriodId);
            return BaseDAO.Get<PerformanceMainPeriodEntity>(interimPeriod.MainPeriodId);
        }

        /// <summary>
        /// Returns the ScaleValue of the first scale row, in the order the DAO returns them, whose
        /// inclusive range contains scaleDetail. For example, with rows 0–49.99 → 1 and 50–100 → 2,
        /// a score of 50 gives 2, and 49.995 matches neither row, so the result is 0.
        /// </summary>
        public int roundScale(decimal scaleDetail, int mainPeriodId)
        {
            IList<PerformanceMainPeriodScaleEntity> scale = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(x => x.MainPeriodId == mainPeriodId);

            foreach (PerformanceMainPeriodScaleEntity item in scale)
            {
                decimal RangeStartValue = item.RangeStartValue;
                decimal RangeFinishValue = item.RangeFinishValue;

                // Both bounds are inclusive, so where two rows share a boundary value the earlier
                // row wins.
                if (scaleDetail >= RangeStartValue && scaleDetail <= RangeFinishValue)
                {
                    int ScaleValue = item.ScaleValue;

                    return ScaleValue;
                }
            }

            // Zero means no row covered the value or the period has no scale rows.
            return 0;
        }
    }
}
