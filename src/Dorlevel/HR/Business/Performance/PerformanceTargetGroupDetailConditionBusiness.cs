/*
 * Loads, stores and deletes the condition rows that belong to a target-group detail, converting
 * between DTOs and entities with InjectFrom and passing the entities through BaseDAO. The bulk
 * methods loop over the single-item ones. SaveOrUpdate sends each DTO to Save or Update depending
 * on whether its Id is zero. Validation and the realization-condition check are handed to
 * overloads inherited from PerformanceConditionBaseBusiness; the check first loads the detail
 * entity to get its ObjectType and Condition.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Performance
{
    public class PerformanceTargetGroupDetailConditionBusiness : PerformanceConditionBaseBusiness
    {

        /// <summary>
        /// Queries every condition entity whose TargetGroupDetailId matches and maps each one to a
        /// fresh DTO. An id with no rows gives an empty list.
        /// </summary>
        public IList<PerformanceTargetGroupDetailConditionDTO> GetListByTargetGroupDetailId(int targetGroupDetailId)
        {

            return BaseDAO.GetByExpression<PerformanceTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId).Select(i =>
            {
                PerformanceTargetGroupDetailConditionDTO result = i.InjectFrom<PerformanceTargetGroupDetailConditionDTO>();
                return result;
            }).ToList();
        }
        public void Validate(List<PerformanceTargetGroupDetailConditionDTO> conditions)
        {
            // Cast builds a new list typed as the base DTO, so the inherited list-of-base overload
            // can run the checks on the same items.
            List<PerformanceConditionBaseDTO> list = conditions.Cast<PerformanceConditionBaseDTO>().ToList();
            Validate(list);
        }


        public void SaveOrUpdate(IEnumerable<PerformanceTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var cond in conditions)
            {
                SaveOrUpdate(cond);
            }
        }
        public void SaveOrUpdate(PerformanceTargetGroupDetailConditionDTO condition)
        {
            // An Id of 0 marks a condition that has not been stored yet, so it is inserted. Any
            // other Id is taken as an existing row and updated.
            if (condition.Id == 0)
            {
                Save(condition);
            }
            else
            {
                Update(condition);
            }
        }
        public void Save(IEnumerable<PerformanceTargetGroupDetailConditionDTO> conditions)
        {
            foreach (var condition in conditions)
            {
                Save(condition);
            }
        }
        public void Save(PerformanceTargetGroupDetailConditionDTO condition)
        {
            // The entity is built by InjectFrom, so every matching property is copied into the new
            // row, including the detail link.
            BaseDAO.Save(condition.InjectFrom<PerformanceTargetGroupDetailConditionEntity>());
        }
        public void Update(PerformanceTargetGroupDetailConditionDTO condition)
        {
            // Only Operator, RealizationValue and EvaluationScore are copied onto the stored
            // entity. Other changes on the DTO, such as a different TargetGroupDetailId, are not
            // written.
            var entity = BaseDAO.Get<PerformanceTargetGroupDetailConditionEntity>(condition.Id);
            entity.Operator = condition.Operator;
            entity.RealizationValue = condition.RealizationValue;
            entity.EvaluationScore = condition.EvaluationScore;
            BaseDAO.Update(entity);
        }
        public void Delete(int id)
        {
            var entity = BaseDAO.Get<PerformanceTargetGroupDetailConditionEntity>(id);
            BaseDAO.Delete(entity);
        }
        public void DeleteByTargetGroupDetailId(int targetGroupDetailId)
        {
            // Rows are deleted one by one. If nothing matches, nothing is deleted.
            var entities = BaseDAO.GetByExpression<PerformanceTargetGroupDetailConditionEntity>(i => i.TargetGroupDetailId == targetGroupDetailId);
            foreach (var entity in entities)
            {
                BaseDAO.Delete(entity);
            }
        }
        public bool IsRealizationConditionEnabled(int targetGroupDetailId)
        {
            var detailEntity = BaseDAO.Get<PerformanceTargetGroupDetailEntity>(targetGroupDetailId);
            // The detail's ObjectType and Condition decide the answer through the inherited
            // overload.
            return IsRealizationConditionEnabled(detailEntity.ObjectType, detailEntity.Condition);
        }
    }
}
