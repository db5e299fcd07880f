/*
 * Validates a list of performance conditions, each an operator, a realization value and an
 * evaluation score, and supplies the operator choices and a per-screen switch for whether such
 * conditions apply. Validate runs three checks in order and throws on the first failure: all
 * fields present, no repeated operator/value pair, and no two derived ranges overlapping. The
 * overlap check relies on ConvertToPerformanceConditionRangeList, which turns conditions into
 * numeric ranges. Equality gives a point, not-equal gives two pieces around the value, and the
 * less-than and greater-than families are sorted and chained so each later threshold owns only the
 * band next to its neighbour. Range building reads values with .Value, so it assumes the
 * missing-field check has already passed.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Exception.Custom;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// The only field is the read-only operator-order table used for sorting, so no call depends on
    /// an earlier one.
    /// </summary>
    public class PerformanceConditionBaseBusiness : Interfaces.IBusiness
    {
        /// <summary>
        /// An empty list passes all three checks. The missing-field check must stay first: the
        /// later steps call .Value on Operator and RealizationValue and would otherwise fail with
        /// InvalidOperationException instead of the domain exception. Repeated pairs are then
        /// reported by the grouping check before any ranges are built.
        /// </summary>
        public void Validate(List<PerformanceConditionBaseDTO> conditions)
        {
            ValidateMissingFields(conditions);
            ValidateDuplication(conditions);
            ValidateRangeOverlap(conditions);
        }

        /// <summary>
        /// Eksik alanlarin validasyonunu yapar.
        /// </summary>
        /// <param name="conditions"></param>
        private void ValidateMissingFields(List<PerformanceConditionBaseDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                // Stops at the first incomplete condition; EvaluationScore is only checked here
                // and plays no part in the range checks.
                if (condition.Operator == null || condition.RealizationValue == null || condition.EvaluationScore == null)
                    throw new TargetGroupDetailConditionMissingFieldsException();
            }
        }

        /// <summary>
        /// Kosul ve realizasyon degerinin es duzeyde olmasi durumunda cakismalari kontrol eder.
        /// </summary>
        /// <param name="conditions"></param>
        private void ValidateDuplication(List<PerformanceConditionBaseDTO> conditions)
        {
            // Anonymous types compare by value, so two Equal 5 conditions land in one group
            // whatever their scores, while Equal 5 and NotEqual 5 stay in separate groups.
            var duplicatedConditions = conditions.GroupBy(i => new { i.Operator, i.RealizationValue });

            foreach (var group in duplicatedConditions)
            {
                if (group.Count() > 1)
                    throw new TargetGroupDetailConditionOverlapException();
            }
        }

        /// <summary>
        /// Girilen kosul degerleri aluglari cakisiyor mu onu kontrol eder.
        /// </summary>
        /// <param name="conditions"></param>
        private void ValidateRangeOverlap(List<PerformanceConditionBaseDTO> conditions)
        {
            // Ranges come from the public converter, so validation sees the same mapping any other
            // caller gets.
            var ranges = ConvertToPerformanceConditionRangeList(conditions);

            // Compares every range with every earlier one, so n ranges take n(n-1)/2 checks and
            // the first overlapping pair throws. A NotEqual condition contributes two ranges,
            // which are also compared with each other.
            for (int i = 1; i < ranges.Count; i++)
            {
                var selectedRange = ranges[i];

                for (int j = 0; j < i; j++)
                {
                    if (RangeHelper.Overlap(ranges[j].Range, selectedRange.Range))
                        throw new TargetGroupDetailConditionOverlapException();
                }
            }
        }


        /// <summary>
        /// Operator select list icerigini doldurur.
        /// </summary>
        /// <returns></returns>
        public IList<SelectListItemDto> GetOperatorSelectList()
        {
            // Values are the enum's integer codes as strings and texts come from the translation
            // resource; this order is independent of _operatorEnumOrder.
            return new List<SelectListItemDto>
            {
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.Equal), Value = ((int)TargetRealizationConditionOperatorEnum.Equal).ToString()},
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.NotEqual), Value = ((int)TargetRealizationConditionOperatorEnum.NotEqual).ToString()},
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.LessThan), Value = ((int)TargetRealizationConditionOperatorEnum.LessThan).ToString()},
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.GreaterThan), Value = ((int)TargetRealizationConditionOperatorEnum.GreaterThan).ToString()},
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.LessThanOrEqual), Value = ((int)TargetRealizationConditionOperatorEnum.LessThanOrEqual).ToString()},
                new SelectListItemDto {Text = NLanguageResource.Translate(TargetRealizationConditionOperatorEnum.GreaterThanOrEqual), Value = ((int)TargetRealizationConditionOperatorEnum.GreaterThanOrEqual).ToString()}

            };
        }


        /// <summary>
        /// Tie-breaker for sorting thresholds with equal values in GetLowerRanges and
        /// GetUpperRanges. Only the four inequality operators are keys; those methods filter first,
        /// so Equal and NotEqual are never looked up, which would throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<TargetRealizationConditionOperatorEnum, int> _operatorEnumOrder = new Dictionary<TargetRealizationConditionOperatorEnum, int>
        {
            {TargetRealizationConditionOperatorEnum.LessThan, 1},
            {TargetRealizationConditionOperatorEnum.LessThanOrEqual, 2},
            {TargetRealizationConditionOperatorEnum.GreaterThan, 3},
            {TargetRealizationConditionOperatorEnum.GreaterThanOrEqual, 4}
        };


        /// <summary>
        /// Returns true only when objectType is paired with its matching condition, e.g.
        /// TargetGroupDetail with Performans; a null condition or a mismatch gives false. The two
        /// distribution types return true whatever the condition, and an object type with no case
        /// falls through to false.
        /// </summary>
        public bool IsRealizationConditionEnabled(TargetGroupObjectTypeEnum objectType, TargetGroupCondEnum? condition)
        {
            var result = false;

            //HRMGRP001-Hedef Grup Tanımları
            //HRMGRP002-Hedef Grup Detay Tanımları
            //HRMPRI002-Hedef Oluşturma
            //HRMSCO001-Performans Değerlendirme Dönemi
            //HRMTRE004-Hedef Gerçekleştirim Değerlendirme

            switch (objectType)
            {
                case TargetGroupObjectTypeEnum.TargetGroup: //HRMGRP001-Hedef Grup Tanımları
                    {
                        if (condition.HasValue && condition.Value == TargetGroupCondEnum.Personelx)
                            result = true;
                    }
                    break;

                case TargetGroupObjectTypeEnum.TargetGroupDetail://HRMGRP002-Hedef Grup Detay Tanımları
                    {
                        if (condition.HasValue && condition.Value == TargetGroupCondEnum.Performans)
                            result = true;
                    }
                    break;

                case TargetGroupObjectTypeEnum.TargetTarget://HRMPRI002-Hedef Oluşturma
                    {
                        if (condition.HasValue && condition.Value == TargetGroupCondEnum.Formasyon)
                            result = true;
                    }
                    break;

                case TargetGroupObjectTypeEnum.PerformanceAssessment:
                    {
                        if (condition.HasValue && condition.Value == TargetGroupCondEnum.PerformansDegerlendirme)
                            result = true;
                    }
                    break;


                case TargetGroupObjectTypeEnum.TargetEvaluation://HRMTRE004-Hedef Gerçekleştirim Değerlendirme
                    {
                        if (condition.HasValue && condition.Value == TargetGroupCondEnum.HedefGerceklestirme)
                            result = true;
                    }
                    break;

                case TargetGroupObjectTypeEnum.TargetDistribution://HRMPRI003-Hedef Dağıtım
                    {
                        result = true;
                    }
                    break;


                case TargetGroupObjectTypeEnum.TargetDepartmentDistribution://HRMPRI005-Hedef Departman Dağıtım
                    {
                        result = true;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// The result lists equality, not-equal, lower and upper ranges in that order; since the
        /// overlap check tests every pair, the order only decides which pair is found first. Each
        /// range keeps a reference to the condition it came from. A null RealizationValue makes the
        /// builders throw, so pass complete data.
        /// </summary>
        public List<PerformanceConditionRange> ConvertToPerformanceConditionRangeList(IList<PerformanceConditionBaseDTO> conditionList)
        {
            var rangeList = new List<PerformanceConditionRange>();
            rangeList.AddRange(GetEqualityRanges(conditionList));
            rangeList.AddRange(GetNonEqualityRanges(conditionList));
            rangeList.AddRange(GetLowerRanges(conditionList));
            rangeList.AddRange(GetUpperRanges(conditionList));

            return rangeList;
        }

        private List<PerformanceConditionRange> GetEqualityRanges(IList<PerformanceConditionBaseDTO> conditionList)
        {
            var rangeList = new List<PerformanceConditionRange>();

            var equalityConditions =
                conditionList.Where(i => i.Operator == TargetRealizationConditionOperatorEnum.Equal);

            foreach (var condition in equalityConditions)
            {
                // An equality condition becomes a single point: value 5 gives lower and upper
                // bounds of 5, both flagged true.
                var range = new PerformanceConditionRange
                {
                    Condition = condition,
                    Range = new Range
                    {
                        LowerBound = new Bound((double)condition.RealizationValue.Value, true),
                        UpperBound = new Bound((double)condition.RealizationValue.Value, true)
                    }
                };
                rangeList.Add(range);
            }
            return rangeList;
        }

        private List<PerformanceConditionRange> GetNonEqualityRanges(IList<PerformanceConditionBaseDTO> conditionList)
        {
            var rangeList = new List<PerformanceConditionRange>();

            var nonEqualityConditions =
                conditionList.Where(i => i.Operator == TargetRealizationConditionOperatorEnum.NotEqual);

            foreach (var condition in nonEqualityConditions)
            {
                // A NotEqual condition is split into two pieces meeting at its value, one from
                // double.MinValue up to the value and one from the value to double.MaxValue; the
                // inner ends use Bound's one-argument constructor.
                var lowerRange = new PerformanceConditionRange
                {
                    Condition = condition,
                    Range = new Range
                    {
                        LowerBound = new Bound(double.MinValue, true),
                        UpperBound = new Bound(condition.RealizationValue.Value)
                    }
                };

                var upperRange = new PerformanceConditionRange
                {
                    Condition = condition,
                    Range = new Range
                    {
                        LowerBound = new Bound(condition.RealizationValue.Value),
                        UpperBound = new Bound(double.MaxValue, true)
                    }
                };

                // Both pieces reference the same condition, so one NotEqual condition appears
                // twice in the result.
                rangeList.Add(lowerRange);
                rangeList.Add(upperRange);
            }
            return rangeList;
        }

        private List<PerformanceConditionRange> GetLowerRanges(IList<PerformanceConditionBaseDTO> conditionList)
        {
            var rangeList = new List<PerformanceConditionRange>();

            // Sorted ascending by value, with LessThan before LessThanOrEqual at equal values, so
            // the chain below walks upward from the smallest threshold.
            var conditions = conditionList.Where(i => i.Operator == TargetRealizationConditionOperatorEnum.LessThan ||
                                                      i.Operator == TargetRealizationConditionOperatorEnum.LessThanOrEqual)
                                          .OrderBy(i => i.RealizationValue)
                                          .ThenBy(i => _operatorEnumOrder[(i.Operator.Value)])
                                          .ToList();

            // With no less-than conditions the result stays empty rather than holding an unbounded
            // range.
            if (conditions.Count > 0)
            {
                var firstCondition = conditions.First();
                var range = new PerformanceConditionRange { Condition = firstCondition };
                // The smallest threshold covers everything below it; its upper end is flagged true
                // only for LessThanOrEqual, e.g. <10 gives MinValue to 10 flagged false.
                range.Range = new Range
                {
                    LowerBound = new Bound(double.MinValue, true),
                    UpperBound = new Bound(firstCondition.RealizationValue.Value,
                                           firstCondition.Operator.Value == TargetRealizationConditionOperatorEnum.LessThanOrEqual)
                };

                rangeList.Add(range);

                // Each later condition owns only the band between the previous threshold and its
                // own. The lower end is flagged true when the previous one was LessThan, since
                // that one did not take its value. Example: <10 then <=20 yields 10 (true) to 20
                // (true); a tie <10 then <=10 yields 10 to 10, both true, so the point 10 goes to
                // the <= condition.
                for (int i = 1; i < conditions.Count; i++)
                {
                    var left = conditions[i - 1];
                    var right = conditions[i];

                    var innerRange = new PerformanceConditionRange { Condition = right };
                    innerRange.Range = new Range
                    {
                        LowerBound = new Bound(left.RealizationValue.Value,
                                               left.Operator.Value == TargetRealizationConditionOperatorEnum.LessThan),
                        UpperBound = new Bound(right.RealizationValue.Value,
                                               right.Operator.Value == TargetRealizationConditionOperatorEnum.LessThanOrEqual)
                    };

                    rangeList.Add(innerRange);
                }
            }
            return rangeList;
        }

        private List<PerformanceConditionRange> GetUpperRanges(IList<PerformanceConditionBaseDTO> conditionList)
        {
            var rangeList = new List<PerformanceConditionRange>();

            // Mirror of GetLowerRanges: sorted descending by value, and at equal values
            // GreaterThanOrEqual comes before GreaterThan because its order key is higher.
            var conditions = conditionList.Where(i => i.Operator == TargetRealizationConditionOperatorEnum.GreaterThan ||
                                                      i.Operator == TargetRealizationConditionOperatorEnum.GreaterThanOrEqual)
                                          .OrderByDescending(i => i.RealizationValue)
                                          .ThenByDescending(i => _operatorEnumOrder[(i.Operator.Value)])
                                          .ToList();
            if (conditions.Count > 0)
            {
                var firstCondition = conditions.First();
                var range = new PerformanceConditionRange { Condition = firstCondition };
                // The largest threshold covers everything above it up to double.MaxValue; its
                // lower end is flagged true only for GreaterThanOrEqual, e.g. >20 gives 20 flagged
                // false.
                range.Range = new Range
                {
                    LowerBound = new Bound(firstCondition.RealizationValue.Value,
                                           firstCondition.Operator.Value == TargetRealizationConditionOperatorEnum.GreaterThanOrEqual),
                    UpperBound = new Bound(double.MaxValue, true)
                };

                rangeList.Add(range);

                for (int i = 1; i < conditions.Count; i++)
                {
                    // Walking downward, right is the previous, larger threshold and left the
                    // current one, which owns the band between them. Example: >20 then >=10 yields
                    // 10 (true, from >=) to 20 (true, since >20 left 20 uncovered).
                    var right = conditions[i - 1];
                    var left = conditions[i];

                    var innerRange = new PerformanceConditionRange { Condition = left };
                    innerRange.Range = new Range
                    {
                        LowerBound = new Bound(left.RealizationValue.Value,
                                               left.Operator.Value == TargetRealizationConditionOperatorEnum.GreaterThanOrEqual),
                        UpperBound = new Bound(right.RealizationValue.Value,
                                               right.Operator.Value == TargetRealizationConditionOperatorEnum.GreaterThan)
                    };

                    rangeList.Add(innerRange);
                }
            }
            return rangeList;
        }
    }
}
