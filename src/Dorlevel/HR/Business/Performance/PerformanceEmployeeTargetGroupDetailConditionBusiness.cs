using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.HR.Business.Interfaces.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// Personel TargetGroupDetail koşul iş kurallarının tanımlandığı business
    /// </summary>
    public class PerformanceEmployeeTargetGroupDetailConditionBusiness : PerformanceConditionBaseBusiness, IPerformanceEmployeeTargetGroupDetailConditionBusiness
    {
        /// <summary>
        /// TargetGroupDetail Id'sine göre koşullar listesini döndürür.
        /// </summary>
        public virtual IList<PerformanceEmployeeTargetGroupDetailConditionDTO> GetListByTargetGroupDetailId(int targetGroupDetailId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId).Select(i => {
                return Injector.InjectFrom<PerformanceEmployeeTargetGroupDetailConditionDTO>(i);
            }).ToList<PerformanceEmployeeTargetGroupDetailConditionDTO>();
        }

        /// <summary>
        /// Verilen değerleri kurallara göre doğrular
        /// </summary>
        public void Validate(int employeeTargetGroupId, List<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions)
        {
            // The shared base rules run first, and the main-period score cap runs only if they
            // pass. The first failing rule throws.
            List<PerformanceConditionBaseDTO> conditionList = conditions.Cast<PerformanceConditionBaseDTO>().ToList();
            Validate(conditionList);
            ValidateEvaluationScore(employeeTargetGroupId, conditions);
        }

        /// <summary>
        /// Gerçekleşme değerine göre koşulu bulup, değerlendirme puanını döndürür
        /// </summary>
        public double GetEvaluationScoreByRealizationValue(int employeeTargetGroupDetId, double realizationValue)
        {
            // The DTOs are mapped to the base type because range conversion works on
            // PerformanceConditionBaseDTO.
            List<PerformanceConditionBaseDTO> list = GetListByTargetGroupDetailId(employeeTargetGroupDetId).Select(i=> { 
                return Injector.InjectFrom<PerformanceConditionBaseDTO>(i);
            }).ToList<PerformanceConditionBaseDTO>();
            List<PerformanceConditionRange> conditionRangeList = ConvertToPerformanceConditionRangeList(list);
            List<PerformanceConditionRange> matchedConditionRangeList = FindMatchedConditionRanges(conditionRangeList, realizationValue);
            // Exactly one condition must cover the value. Zero matches means the ranges leave a
            // gap, and two or more means they overlap. For example, ranges [0,50] and [50,100]
            // both contain 50 and throw.
            if (matchedConditionRangeList.Count == 0 || matchedConditionRangeList.Count > 1)
            {
                throw new Exception(NLanguageResource.Translate(LangPerformance.MatchedCondtionsForObjectIsNotSingle));
            }
            // The matched condition must carry a score, since .Value on a null score throws.
            return matchedConditionRangeList.First().Condition.EvaluationScore.Value;
        }

        /// <summary>
        /// Every matching range is collected rather than stopping at the first, so the caller can
        /// detect overlaps. The matches keep the order of the input list.
        /// </summary>
        private List<PerformanceConditionRange> FindMatchedConditionRanges(List<PerformanceConditionRange> conditionRangeList, double value)
        {
            List<PerformanceConditionRange> matchedConditionRangeList = new List<PerformanceConditionRange>();

            foreach (PerformanceConditionRange c in conditionRangeList)
            {
                if (IsInRange(c, value))
                {
                    matchedConditionRangeList.Add(c);
                }
            }
            return matchedConditionRangeList;
        }

        private bool IsInRange(PerformanceConditionRange conditionRange, double value)
        {
            // A bound is inclusive or exclusive on its own. With lower 50 exclusive and upper 80
            // inclusive, 50 is out and 80 is in.
            bool isGreaterThanOrEquals = conditionRange.Range.LowerBound.IsInclusive ? conditionRange.Range.LowerBound.Value <= value : conditionRange.Range.LowerBound.Value < value;
            bool isLessThanOrEquals = conditionRange.Range.UpperBound.IsInclusive ? conditionRange.Range.UpperBound.Value >= value : conditionRange.Range.UpperBound.Value > value;

            return (isGreaterThanOrEquals && isLessThanOrEquals);
        }

        /// <summary>
        /// Değerlendirme puanının değerlendirme dönemi puanından büyük olup olmadığını doğrular
        /// </summary>
        private void ValidateEvaluationScore(int employeeTargetGroupId, List<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions)
        {
            // The main period's Scale is the upper limit for every condition score. A null Scale
            // throws here, before any condition is checked.
            int mainPeriodScore = new PerformanceMainPeriodBusiness().GetMainPeriodFromEmployeeTargetGroupId(employeeTargetGroupId).Scale.Value;
            foreach (var condition in conditions)
            {
                // A condition with no score is not rejected here, because a lifted comparison with
                // null is false.
                if (condition.EvaluationScore > mainPeriodScore)
                {
                    throw new Exception(String.Format(NLanguageResource.Translate(LangPerformance.ConditionEvaluationScoreMustBeLessThanOrEqualsMainPeriodScore), mainPeriodScore));
                }
            }
        }

        /// <summary>
        /// Verileri yoksa kaydediyor varsa günceliyor
        /// </summary>
        public void SaveOrUpdate(IEnumerable<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                SaveOrUpdate(condition);
            }
        }

        /// <summary>
        /// Verileri yoksa kaydediyor varsa günceliyor
        /// </summary>
        public void SaveOrUpdate(PerformanceEmployeeTargetGroupDetailConditionDTO condition)
        {
            // An Id of 0 marks a condition not yet stored, and any other Id is updated in place.
            if (condition.Id == 0)
            {
                Save(condition);
            }
            else
            {
                Update(condition);
            }
        }

        /// <summary>
        /// Verilen koşulları kaydeder
        /// </summary>
        public void Save(IEnumerable<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                this.Save(condition);
            }
        }

        /// <summary>
        /// Verilen koşulu kaydediyor
        /// </summary>
        public void Save(PerformanceEmployeeTargetGroupDetailConditionDTO condition)
        {
            PerformanceEmployeeTargetGroupDetailConditionEntity entity = Injector.InjectFrom<PerformanceEmployeeTargetGroupDetailConditionEntity>(condition);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Verilen koşulu günceller.
        /// </summary>
        public void Update(PerformanceEmployeeTargetGroupDetailConditionDTO condition)
        {
            // Only Operator, RealizationValue and EvaluationScore are copied, so
            // TargetGroupDetailId is never changed by an update. All three must be non-null, or
            // .Value throws before anything is written.
            PerformanceEmployeeTargetGroupDetailConditionEntity entity = BaseDAO.Get<PerformanceEmployeeTargetGroupDetailConditionEntity>(condition.Id);
            entity.Operator = condition.Operator.Value;
            entity.RealizationValue = condition.RealizationValue.Value;
            entity.EvaluationScore = condition.EvaluationScore.Value;
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Id'si verilen koşulu siler
        /// </summary>
        public void Delete(Int32 id)
        {
            PerformanceEmployeeTargetGroupDetailConditionEntity entity = BaseDAO.Get<PerformanceEmployeeTargetGroupDetailConditionEntity>(id);
            BaseDAO.Delete(entity);
        }

        public void DeleteByTargetGroupDetailId(int targetGroupDetailId)
        {
            // Rows are deleted one at a time through BaseDAO.Delete. If there are no conditions,
            // nothing happens.
            var conditions = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId);
            foreach (var condition in conditions)
            {
                BaseDAO.Delete(condition);
            }
        }

        public bool IsRealizationConditionEnabled(int employeeTargetGroupDetId)
        {
            PerformanceEmployeeTargetGroupDetailEntity targetGroupDetail = BaseDAO.Get<PerformanceEmployeeTargetGroupDetailEntity>(employeeTargetGroupDetId);
            return IsRealizationConditionEnabled(targetGroupDetail.ObjectType, targetGroupDetail.Condition);
        }

        public bool HasCondition(int targetGroupDetailId)
        {
            // Only counts rows, which is cheaper than loading the condition list just to test for
            // any.
            return BaseDAO.Count<PerformanceEmployeeTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId) > 0;
        }
    }
}
