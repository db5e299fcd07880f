/*
 * Manages the value ranges of absence definitions. Each detail record, keyed by master id, type
 * value and time period, owns value rows, and each row holds a min–max duration range with a day
 * or hour amount. Reads merge a detail and its value rows into one DTO through AbsenceValueMapper,
 * and writes split that DTO back into both entities. AddValue and DeleteValue repeat each change
 * on the master that has the same absence type and the second view type, finding the mirrored rows
 * by type value, time period and range. Delete removes a master's value rows before their detail
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.Enums.Absence;
using Persister = Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceValue
    {
        public PageOf<AbsenceDefValuesDTO> GetAbsenceDefValues(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            // Pages over detail entities, not value rows, so one page can yield more DTOs than
            // pageSize.
            var list1 = BaseDAO.GetEntitiesByFilterAlias<AbsenceDefDetailEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(list1, page, pageSize);
        }

        private PageOf<AbsenceDefValuesDTO> setPageOfEntity(List<AbsenceDefDetailEntity> pageOf, int page, int pageSize)
        {
            var dtos = new List<AbsenceDefValuesDTO>();
            foreach (AbsenceDefDetailEntity entity in pageOf)
            {   
                // Value rows are loaded with one query per detail, and each row becomes its own
                // DTO carrying the detail's fields.
                var list1 = BaseDAO.GetByExpression<AbsenceDefValuesEntity>(i => i.AbsenceDefDetailId == entity.AbsenceDefDetailId, 0);
                foreach (AbsenceDefValuesEntity absenceDefValuesEntity in list1)
                {
                    dtos.Add(new AbsenceValueMapper().EntityToDto(entity, absenceDefValuesEntity));
                }

            }
            // Total counts detail rows, not DTOs. A short page gives the exact count: page 3, size
            // 10 and 4 rows give 24. A full page gives one more than the rows so far: page 2, size
            // 10 gives 21, so a following page is still offered.
            var pageOfDtos = new PageOf<AbsenceDefValuesDTO>
            {
                Total = (pageOf.Count < pageSize) ? ((((page - 1) * pageSize)) + pageOf.Count) : ((page * pageSize) + 1),
                PageNumber = page,
                PageOfResults = dtos,
                PageSize = pageSize
            };
            return pageOfDtos;
        }

        /// <param name="id">Id</param>
        /// <param name="valueId">ValueId</param>
        /// <returns>AbsenceDefValuesDTO</returns>
        public AbsenceDefValuesDTO GetDto(int? id,int valueId)
        {
            AbsenceDefDetailEntity entity = BaseDAO.Get<AbsenceDefDetailEntity>(id);
            AbsenceDefValuesEntity valueEntity = BaseDAO.Get<AbsenceDefValuesEntity>(valueId);
            return new AbsenceValueMapper().EntityToDto(entity, valueEntity);
        }

        /// <param name="dto">AbsenceDefValuesDTO</param>
        public bool Edit(AbsenceDefValuesDTO dto)
        {
            try
            {
                // The same DTO is split into the detail entity and the value entity, which are
                // updated one after the other. A GenericADOException from either update returns
                // false, and any other exception propagates.
                AbsenceDefDetailEntity entity = new AbsenceValueMapper().DtoToEntity(dto);
                BaseDAO.Update(entity);
                AbsenceDefValuesEntity valueEntity = new AbsenceValueMapper().DtoToValueEntity(dto);
                BaseDAO.Update(valueEntity);
                return true;
            }
            catch (NHibernate.Exceptions.GenericADOException)
            {
                return false;
            }
            
        }

        public AbsenceDefValuesDTO GetAbsenceDefDetail(int id, string defTypeValue,int duration)
        {
            // Returns null when no type value is given or when no detail matches the master and
            // the type value.
            if (defTypeValue == null) return null;
            AbsenceDefValuesDTO dto = new AbsenceDefValuesDTO();
            int absenceDefDetailId = 0;
            var list = BaseDAO.GetByExpression<AbsenceDefDetailEntity>(p => p.AbsenceDefMasterId == id && p.DefTypeValue == defTypeValue, 0);
            if (list.Count > 0)
            {
                // When several details match, the first one supplies the id, and list[0] also
                // supplies TimePeriod below.
                absenceDefDetailId = list.First(p => p.AbsenceDefMasterId == id && p.DefTypeValue == defTypeValue).AbsenceDefDetailId;
            }
            else
            {
                return null;
            }
            
            var entityList = BaseDAO.GetByExpression<AbsenceDefValuesEntity>(p => p.AbsenceDefDetailId == absenceDefDetailId, 0);
            // Every range that contains duration, bounds included, overwrites the DTO, so the last
            // match wins. With ranges 0–5 and 6–10, a duration of 6 picks the second. With no
            // match, an empty DTO is returned rather than null.
            foreach (var entity in entityList)
            {
                if (duration >= entity.MinValue && duration <= entity.MaxValue)
                {
                    dto.MinValue = entity.MinValue;
                    dto.MaxValue = entity.MaxValue;
                    dto.DayValue = entity.DayValue;
                    dto.HourValue = entity.HourValue;
                    dto.TimePeriod = list[0].TimePeriod;
                }
            }
            return dto;
        }

        public void Delete(int masterId)
        {
            try
            {
                // Values are deleted before their detail, each in its own persister with its own
                // commit, so rows already removed stay removed if a later delete fails.
                var list = BaseDAO.GetByExpression<AbsenceDefDetailEntity>(p => p.AbsenceDefMasterId == masterId, 0);
                foreach (var item in list)
                {
                    var valueList = BaseDAO.GetByExpression<AbsenceDefValuesEntity>(p => p.AbsenceDefDetailId == item.AbsenceDefDetailId, 0);
                    foreach (var value in valueList)
                    {
                        using (var persister = new Persister.NPersister())
                        {
                            persister.Delete(value);
                            persister.Commit();
                        }
                    }
                    using (var persister = new Persister.NPersister())
                    {
                        persister.Delete(item);
                        persister.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception carrying only the message found two
                // levels down the inner-exception chain.
                throw new Exception(ex.InnerException.InnerException.Message);
            }

        }

        public int GetAbsenceDetailId(int masterId, string defTypeValue, int timePeriod)
        {
            // Matches the detail on all three keys, so the same type value under another time
            // period is a different detail; the first match's id is returned.
            var expression = NHibernate.Criterion.Restrictions.Conjunction()
                .Add(NHibernate.Criterion.Restrictions.Eq("AbsenceDefMasterId", masterId))
                .Add(NHibernate.Criterion.Restrictions.Eq("DefTypeValue", defTypeValue))
                .Add(NHibernate.Criterion.Restrictions.Eq("TimePeriod", timePeriod));

            return BaseDAO.GetEntitiesByCriteria<AbsenceDefDetailEntity>(expression, 10, false).First().AbsenceDefDetailId;
        }

        public int GetAbsenceValueId(int detailId, int minValue, int maxValue)
        {
            // Finds a value row whose stored range contains minValue..maxValue. A stored 0–10
            // matches 0–10 or 2–5 but not 5–12. Callers pass the exact old range of the mirrored
            // row.
            var expression = NHibernate.Criterion.Restrictions.Conjunction()
                .Add(NHibernate.Criterion.Restrictions.Eq("AbsenceDefDetailId", detailId))
                .Add(NHibernate.Criterion.Restrictions.Le("MinValue", minValue))
                .Add(NHibernate.Criterion.Restrictions.Ge("MaxValue", maxValue));

            return BaseDAO.GetEntitiesByCriteria<AbsenceDefValuesEntity>(expression, 10, false).First().AbsenceDefValuesId;
        }

        public bool CheckValues(string defTypeValue, int minValue, int maxValue, int dayValue, int timePeriod, WeeklyRestDayEnum weeklyRestDay, int defTypeCode)
        {
            bool controlValue = false;
            // Returns true when the input is invalid: an empty type value, a non-positive day
            // value, max value or time period, a negative min, a max above 99, or a max below min.
            // For example, min 5 with max 3 gives true.
            if (defTypeValue.Equals("") || dayValue <= 0 || maxValue <= 0 || timePeriod <= 0 || weeklyRestDay.Equals("") || minValue < 0 || maxValue > 99 || maxValue < minValue)
            {
                controlValue = true;
            }
            else
            {
                controlValue = false;
            }

            return controlValue;
        }

        public bool CheckRangeOverlap(string defTypeValue, int defTypeCode, int minValue, int maxValue)
        {
            bool controlValue = false;
            // defTypeCode is compared with the master id, and only the first matching detail's
            // ranges are checked.
            var detailEntity = BaseDAO.GetByExpression<AbsenceDefDetailEntity>(i =>i.AbsenceDefMasterId == defTypeCode && i.DefTypeValue == defTypeValue, 0);
            if (detailEntity.Count != 0)
            {
                var valuesEntity = BaseDAO.GetByExpression<AbsenceDefValuesEntity>(i => i.AbsenceDefDetailId == (detailEntity.First().AbsenceDefDetailId), 0);
                foreach (var item in valuesEntity)
                {
                    // Three inclusive tests cover any overlap: the new min falls inside, the new
                    // max falls inside, or the new range encloses the stored one. A new 4–8
                    // against a stored 5–6 hits the third test.
                    if ((minValue >= item.MinValue && minValue <= item.MaxValue) || (maxValue >= item.MinValue && maxValue <= item.MaxValue) || (minValue <= item.MinValue && maxValue >= item.MaxValue))
                    {
                        controlValue = true;
                        break;
                    }
                }
            }
            return controlValue;
        }

        public AbsenceDefValuesDTO GetAbsenceDetailDefinition(int defTypeCode, string defTypeValue)
        {
            AbsenceDefDetailEntity entity = AbsenceValueDAO.GetAbsenceDefDetail(defTypeCode, defTypeValue);
            if (entity == null) return null;
            return new AbsenceValueMapper().EntityToDetailDto(entity);
        }
        
        public bool AddValue(AbsenceDefValuesDTO newDto)
        {
            bool control = false;
            int masterId = 0;
            AbsenceDefValuesDTO oldValueDTO = null;
            // A non-zero values id means an edit. The old DTO is read before Edit so that its type
            // value, time period and range can still locate the mirrored row afterwards.
            if (newDto.AbsenceDefValuesId != 0)
            {
                oldValueDTO = GetDto(newDto.AbsenceDefDetailId, newDto.AbsenceDefValuesId);
                control = Edit(newDto);
            }
            else
            {
                // For a new value, the detail for this master and type value is reused if it
                // exists, otherwise it is created. masterId then holds that detail's id, which the
                // new range is saved under.
                AbsenceDefValuesDTO dto = GetAbsenceDetailDefinition(newDto.AbsenceDefMasterId, newDto.DefTypeValue);

                if (dto == null)
                {
                    masterId = AbsenceValueDAO.AddNewAbsenceDefDetail(newDto.AbsenceDefMasterId, newDto.DefTypeValue.ToString(), newDto.TimePeriod, newDto.WeeklyRestDay);
                }
                else
                {
                    masterId = dto.AbsenceDefDetailId;
                }

                control = AbsenceValueDAO.SaveAbsenceValue(masterId, newDto.MinValue, newDto.MaxValue, newDto.DayValue, newDto.HourValue);
            }

            // Mirroring runs only after a successful save, and its result replaces control, so the
            // return value reflects the mirrored save.
            if (control)
            {
                var viewTypes = new AbsenceViewType();
                int anotherViewTypeId = viewTypes.GetSecondWiewType();
                var masterDto = new AbsenceDefMaster().GetDto(newDto.AbsenceDefMasterId);
                AbsenceDefMasterDTO secondMasterDTO = new AbsenceDefMaster().GetDtoByAbsenceTypeAndViewType(masterDto.AbsenceTypeId, anotherViewTypeId);
                // The mirror is the master with the same absence type and the second view type.
                // Nothing is mirrored when there is no second view type or no such master.
                if (anotherViewTypeId > 0 && secondMasterDTO != null)
                {
                    control = AddDetailDefinitionForAnotherViewType(newDto.DefTypeValue, newDto.MinValue, newDto.MaxValue, newDto.DayValue, newDto.HourValue, newDto.TimePeriod, newDto.WeeklyRestDay, secondMasterDTO.AbsenceDefMasterId, oldValueDTO);
                }
            }

            return control;
        }

        public bool AddDetailDefinitionForAnotherViewType(string defTypeValue, int minValue, int maxValue, int dayValue, int hourValue, int timePeriod, WeeklyRestDayEnum weeklyRestDay, int defTypeCode, AbsenceDefValuesDTO valueEntity)
        {
            bool control = false;
            AbsenceDefDetailEntity entity = AbsenceValueDAO.GetAbsenceDefDetail(defTypeCode, defTypeValue);
            int masterId = 0;
            // A non-null old value means an edit. The mirrored detail and value ids are found from
            // the old type value, time period and range, and that row is then overwritten with the
            // new fields.
            if (valueEntity != null)
            {
                int AbsenceDefDetailId = GetAbsenceDetailId(defTypeCode, valueEntity.DefTypeValue, valueEntity.TimePeriod);
                int AbsenceDefValuesId = GetAbsenceValueId(AbsenceDefDetailId, valueEntity.MinValue, valueEntity.MaxValue);
                var newValueDTO = new AbsenceDefValuesDTO()
                {
                    AbsenceDefMasterId = defTypeCode,
                    AbsenceDefDetailId = AbsenceDefDetailId,
                    AbsenceDefValuesId = AbsenceDefValuesId,
                    MinValue = minValue,
                    MaxValue = maxValue,
                    DayValue = dayValue,
                    HourValue = hourValue,
                    TimePeriod = timePeriod,
                    DefTypeValue = defTypeValue
                };
                control = Edit(newValueDTO);
            }
            else
            {
                // An insert reuses or creates the detail under the mirror master, in the same way
                // as AddValue.
                if (entity == null)
                {
                    masterId = AbsenceValueDAO.AddNewAbsenceDefDetail(defTypeCode, defTypeValue.ToString(), timePeriod, weeklyRestDay);
                }
                else
                {
                    masterId = entity.AbsenceDefDetailId;
                }
                control = AbsenceValueDAO.SaveAbsenceValue(masterId, minValue, maxValue, dayValue, hourValue);
            }
            return control;
        }

        public void DeleteValue(AbsenceDefValuesDTO deleteDto)
        {
            // The DTO is read before deleting so that its type value, time period and range are
            // still available to find the mirrored row.
            AbsenceDefValuesDTO valueEntity = GetDto(deleteDto.AbsenceDefDetailId, deleteDto.AbsenceDefValuesId);
            AbsenceValueDAO.Delete(deleteDto.AbsenceDefDetailId, deleteDto.AbsenceDefValuesId);

            var viewTypes = new AbsenceViewType();
            int anotherViewTypeId = viewTypes.GetSecondWiewType();
            var masterDto = new AbsenceDefMaster().GetDto(deleteDto.AbsenceDefMasterId);
            AbsenceDefMasterDTO secondMasterDTO = new AbsenceDefMaster().GetDtoByAbsenceTypeAndViewType(masterDto.AbsenceTypeId, anotherViewTypeId);
            if (anotherViewTypeId > 0 && secondMasterDTO != null)
            {
                DeleteDetailDefinitionForAnotherViewType(secondMasterDTO, valueEntity);
            }
        }

        public void DeleteDetailDefinitionForAnotherViewType(AbsenceDefMasterDTO master, AbsenceDefValuesDTO valueEntity)
        {
            // Uses the same lookup as the edit path of AddDetailDefinitionForAnotherViewType: the
            // detail by type value and time period, then the value row whose range contains the
            // deleted one.
            int AbsenceDefDetailId = GetAbsenceDetailId(master.AbsenceDefMasterId, valueEntity.DefTypeValue, valueEntity.TimePeriod);
            int AbsenceDefValuesId = GetAbsenceValueId(AbsenceDefDetailId, valueEntity.MinValue, valueEntity.MaxValue);
            AbsenceValueDAO.Delete(AbsenceDefDetailId, AbsenceDefValuesId);
        }
    }
}
