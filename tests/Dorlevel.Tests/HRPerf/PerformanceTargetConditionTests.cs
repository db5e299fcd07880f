using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Lib.Exception.Custom;
using Xunit;

namespace Dorlevel.Tests.HRPerf
{
    // Target-group detail conditions of a performance employee: the evaluator enters the realization value of a
    // target and the business finds the one condition range it falls in and gives that condition's evaluation score;
    // the HR user's conditions are validated before they are saved (missing fields, duplicates, overlapping ranges).
    public class PerformanceTargetConditionTests
    {
        // the conditions the business reads for the target group detail (from the database in the program)
        private class ConditionsOfDetail : PerformanceEmployeeTargetGroupDetailConditionBusiness
        {
            private readonly IList<PerformanceEmployeeTargetGroupDetailConditionDTO> _conditions;

            public ConditionsOfDetail(params PerformanceEmployeeTargetGroupDetailConditionDTO[] conditions)
            {
                _conditions = conditions;
            }

            public override IList<PerformanceEmployeeTargetGroupDetailConditionDTO> GetListByTargetGroupDetailId(int targetGroupDetailId)
            {
                return _conditions;
            }
        }

        private static PerformanceEmployeeTargetGroupDetailConditionDTO Condition(TargetRealizationConditionOperatorEnum op, double realization, double score)
        {
            return new PerformanceEmployeeTargetGroupDetailConditionDTO { TargetGroupDetailId = 7, Operator = op, RealizationValue = realization, EvaluationScore = score };
        }

        [Fact]
        public void The_evaluation_score_comes_from_the_condition_the_realization_value_falls_in()
        {
            var business = new ConditionsOfDetail(
                Condition(TargetRealizationConditionOperatorEnum.LessThan, 50, 1),
                Condition(TargetRealizationConditionOperatorEnum.LessThan, 80, 3),
                Condition(TargetRealizationConditionOperatorEnum.GreaterThanOrEqual, 80, 5));

            Assert.Equal(1, business.GetEvaluationScoreByRealizationValue(7, 49.9));
            Assert.Equal(3, business.GetEvaluationScoreByRealizationValue(7, 50));
            Assert.Equal(5, business.GetEvaluationScoreByRealizationValue(7, 80));
        }

        [Fact]
        public void A_realization_value_no_condition_covers_is_refused()
        {
            var business = new ConditionsOfDetail(
                Condition(TargetRealizationConditionOperatorEnum.Equal, 100, 5),
                Condition(TargetRealizationConditionOperatorEnum.LessThan, 50, 1));

            Assert.Throws<Exception>(() => business.GetEvaluationScoreByRealizationValue(7, 75));
        }

        [Fact]
        public void Overlapping_condition_ranges_are_refused_and_adjacent_ones_at_the_same_value_pass()
        {
            var business = new ConditionsOfDetail();
            var overlapping = new List<PerformanceConditionBaseDTO>
            {
                Condition(TargetRealizationConditionOperatorEnum.LessThan, 50, 1),
                Condition(TargetRealizationConditionOperatorEnum.GreaterThan, 30, 5)
            };
            var adjacent = new List<PerformanceConditionBaseDTO>
            {
                Condition(TargetRealizationConditionOperatorEnum.LessThan, 50, 1),
                Condition(TargetRealizationConditionOperatorEnum.GreaterThanOrEqual, 50, 5)
            };

            Assert.Throws<TargetGroupDetailConditionOverlapException>(() => business.Validate(overlapping));
            business.Validate(adjacent);
        }

        [Fact]
        public void A_condition_without_its_evaluation_score_is_refused()
        {
            var business = new ConditionsOfDetail();
            var conditions = new List<PerformanceConditionBaseDTO>
            {
                new PerformanceConditionBaseDTO { Operator = TargetRealizationConditionOperatorEnum.Equal, RealizationValue = 10 }
            };

            Assert.Throws<TargetGroupDetailConditionMissingFieldsException>(() => business.Validate(conditions));
        }
    }
}
