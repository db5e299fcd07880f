using System;
using System.Collections.Generic;
using System.Linq;


using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// PerformanceTemplateTargetGroupDetailCondition iş kurallarını içerir.
    /// </summary>
    public class PerformanceTemplateTargetGroupDetailConditionBusiness : PerformanceConditionBaseBusiness
    {
        /// <summary>
        /// Şablon TargetGroupDetail Id'sine göre koşul listesini döndürür
        /// </summary>
        public IList<PerformanceTemplateTargetGroupDetailConditionDTO> GetListByTargetGroupDetailId(int targetGroupDetailId)
        {
            return BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId).Select(i => {
                return Injector.InjectFrom<PerformanceTemplateTargetGroupDetailConditionDTO>(i);
            }).ToList<PerformanceTemplateTargetGroupDetailConditionDTO>();
        }

        /// <summary>
        /// Verilen koşulları kurallara göre doğrular
        /// </summary>
        public void Validate(List<PerformanceTemplateTargetGroupDetailConditionDTO> conditions)
        {
            // The template DTO is cast to the base type to reuse the shared rules. Unlike the
            // employee version, no main-period score cap is checked.
            List<PerformanceConditionBaseDTO> conditionBaseList = conditions.Cast<PerformanceConditionBaseDTO>().ToList();
            Validate(conditionBaseList);
        }

        public void SaveOrUpdate(IEnumerable<PerformanceTemplateTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                SaveOrUpdate(condition);
            }
        }

        public void SaveOrUpdate(PerformanceTemplateTargetGroupDetailConditionDTO condition)
        {
            // An Id of 0 means the condition is new and gets saved, and any other Id updates the
            // existing row.
            if (condition.Id == 0)
            {
                Save(condition);
            }
            else
                Update(condition);
        }

        public void Save(IEnumerable<PerformanceTemplateTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                Save(condition);
            }
        }

        public void Save(PerformanceTemplateTargetGroupDetailConditionDTO condition)
        {
            PerformanceTemplateTargetGroupDetailConditionEntity entity = Injector.InjectFrom<PerformanceTemplateTargetGroupDetailConditionEntity>(condition);
            BaseDAO.Save(entity);
        }

        public void Update(PerformanceTemplateTargetGroupDetailConditionDTO condition)
        {
            // Only Operator, RealizationValue and EvaluationScore are copied, and
            // TargetGroupDetailId stays as stored. The values are assigned directly, so a null in
            // the DTO is written as null.
            PerformanceTemplateTargetGroupDetailConditionEntity entity = BaseDAO.Get<PerformanceTemplateTargetGroupDetailConditionEntity>(condition.Id);
            entity.Operator = condition.Operator;
            entity.RealizationValue = condition.RealizationValue;
            entity.EvaluationScore = condition.EvaluationScore;
            BaseDAO.Update(entity);
        }

        public void Delete(Int32 id)
        {
            PerformanceTemplateTargetGroupDetailConditionEntity entity = BaseDAO.Get<PerformanceTemplateTargetGroupDetailConditionEntity>(id);
            BaseDAO.Delete(entity);
        }

        public void DeleteByTargetGroupDetailId(int targetGroupDetailId)
        {
            // Each matching row is deleted separately. An empty result deletes nothing.
            var conditions = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId);
            foreach (var condition in conditions)
            {
                BaseDAO.Delete(condition);
            }
        }

        public bool IsRealizationConditionEnabled(int targetGroupDetailId)
        {
            PerformanceTemplateTargetGroupDetailEntity templateTargetGroupDetail = BaseDAO.Get<PerformanceTemplateTargetGroupDetailEntity>(targetGroupDetailId);

            return IsRealizationConditionEnabled(templateTargetGroupDetail.ObjectType, templateTargetGroupDetail.Condition);
        }

        public bool HasCondition(int targetGroupDetailId)
        {
            return BaseDAO.Count<PerformanceTemplateTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId) > 0;
        }
    }
}
