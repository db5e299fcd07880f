/*
 * Manages absence definitions: paged and single reads that map stored entities to DTOs through
 * AbsenceDefMasterMapper, and writes that keep a definition consistent across view types. A
 * definition is stored under the Legal view. When the absentee calculation setting is
 * EarlyEarnedLeave and the absence type is mandatory, a second row is also stored under the
 * EarlyEarnedLeave view, and Add, Edit and Delete each check that same condition to act on that
 * row too. Each master row may carry one rule row, which is saved when RuleDefinition is non-blank
 * and removed on edit when it becomes blank. GetDto and GetDtoByAbsenceTypeAndViewType evict the
 * loaded entity from the persister.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceDefMaster
    {
        /// <summary>
        /// Fetches one page of entities matching the criteria and order list, then maps them and
        /// estimates the total in setPageOfEntity.
        /// </summary>
        public PageOf<AbsenceDefMasterDTO> GetAbsenceDefMaster(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var res = BaseDAO.GetEntitiesByFilterAlias<AbsenceDefMasterEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(res, page, pageSize);
        }

        private PageOf<AbsenceDefMasterDTO> setPageOfEntity(List<AbsenceDefMasterEntity> pageOf, int page, int pageSize)
        {
            List<AbsenceDefMasterDTO> liste = new List<AbsenceDefMasterDTO>();
            foreach (AbsenceDefMasterEntity entity in pageOf)
            {
                // A new mapper is built for each row, and each mapping also runs lookups for
                // display names, the absence type, the view type and the rule.
                liste.Add(new AbsenceDefMasterMapper().EntityToDto(entity));
            }

                // The total is estimated, not counted. A short page gives the exact count, e.g.
                // page 3, size 10 with 4 rows gives 24. A full page reports one more than all rows
                // reached so far, e.g. page 3 with 10 rows gives 31. An empty page 1 gives 0.
                var resultPagination = new PageOf<AbsenceDefMasterDTO>
                {
                    Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                    PageNumber = page,
                    PageOfResults = liste,
                    PageSize = pageSize
                };

                return resultPagination;
        }

        /// <summary>
        /// Get AbsenceDefMasterDTO by id.
        /// </summary>
        /// <param name="id">definition id</param>
        /// <returns>AbsenceDefMasterDTO</returns>
        public AbsenceDefMasterDTO GetDto(int? id)
        {
            // Loads the row by id, maps it, and evicts it in the finally block so the entity
            // leaves the persister even if mapping throws; when no row is found, the eviction is
            // skipped.
            using (NPersister np = new NPersister())
            {
                AbsenceDefMasterEntity entity = np.Get<AbsenceDefMasterEntity>(id);
                try
                {
                    return new AbsenceDefMasterMapper().EntityToDto(entity);

                }
                finally
                {
                    if (entity != null)
                    {
                        np.Evict(entity);
                    }
                }
            }
           
        }

        /// <summary>
        /// Get AbsenceDefMaster by AbsenceType and ViewType.
        /// </summary>
        /// <param name="absenceTypeId">absenceTypeId</param>
        /// <param name="viewTypeId">viewTypeId</param>
        /// <returns>AbsenceDefMasterDTO</returns>
        public AbsenceDefMasterDTO GetDtoByAbsenceTypeAndViewType(int absenceTypeId, int viewTypeId)
        {
            // Counts every definition of the absence type regardless of view. Only when there is
            // more than one does it look up the row for the given view; otherwise it returns null.
            // First throws when no row has that view.
            if (BaseDAO.GetByExpression<AbsenceDefMasterEntity>(p => p.AbsenceTypeId == absenceTypeId).Count > 1)
            {
                using (NPersister np = new NPersister())
                {
                    AbsenceDefMasterEntity entity = BaseDAO.GetByExpression<AbsenceDefMasterEntity>(p => p.AbsenceTypeId == absenceTypeId && p.ViewTypeId == viewTypeId).First();
                    np.Evict(entity);

                    return new AbsenceDefMasterMapper().EntityToDto(entity);
                }
            }
            return null;
        }


        /// <summary>
        /// Add a new definition
        /// </summary>
        /// <param name="model">definition to add</param>
        public void Add(AbsenceDefMasterDTO model)
        {
            //Get absence type id
            int absenceTypeId = AbsenceTypeDAO.GetAbsenceTypeId(model.AbsenceType.Code);
            // Replaces the incoming AbsenceType, of which only Code is read, with the stored one,
            // so that its Mandatory flag decides below whether a second view row is created.
            model.AbsenceType = new AbsenceType().GetDto(absenceTypeId);

            // The Legal view row and its rule commit in their own transaction before the
            // EarlyEarnedLeave block starts, so a failure in the second block leaves the first row
            // saved.
            using (var transaction = NTransaction.BeginTransaction())
            {

                //Save the master definition
                var masterEntity = new AbsenceDefMasterEntity()
               {
                   DefinitionType = model.DefinitionType,
                   AbsenceTypeId = absenceTypeId,
                   CalculationDate = model.CalculationDate,
                   CalculationType = model.CalculationType,
                   ViewTypeId = new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.Legal.ValueToString()).AbsenceViewTypeId,
                   ShowOnB2E = model.ShowOnB2E == YesNoEnum.Yes ? Dorlevel.HR.Entity.YesNoEnum.Yes : Dorlevel.HR.Entity.YesNoEnum.No

               };
                BaseDAO.Save(masterEntity);

                //Save the rule definition if exists
                if (!string.IsNullOrWhiteSpace(model.RuleDefinition))
                {
                    // The id the master entity holds after Save is copied onto the model, because
                    // RuleDtoToEntity reads both the master id and any existing rule through it.
                    model.AbsenceDefMasterId = masterEntity.AbsenceDefMasterId;
                    AbsenceDefRuleEntity ruleEntity = new AbsenceDefMasterMapper().RuleDtoToEntity(model);
                    BaseDAO.Save(ruleEntity);
                }
                transaction.Commit();
            }


            using (var transaction = NTransaction.BeginTransaction())
            {
                // A second master row under the EarlyEarnedLeave view is saved only for
                // EarlyEarnedLeave calculation with a mandatory absence type. It takes its
                // calculation date from EarlyEarnedLeaveDate instead of CalculationDate. Otherwise
                // this transaction commits with nothing saved.
                if (SettingsHelper.Instance.AbsenteeCalcType == (int)AbsenteeCalcTypeEnum.EarlyEarnedLeave && model.AbsenceType.Mandatory == YesNoEnum.Yes)
                {
                    //Save the master definition
                    var masterEntity = new AbsenceDefMasterEntity()
                   {
                       DefinitionType = model.DefinitionType,
                       AbsenceTypeId = absenceTypeId,
                       CalculationDate = model.EarlyEarnedLeaveDate,
                       CalculationType = model.CalculationType,
                       ViewTypeId = new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.EarlyEarnedLeave.ValueToString()).AbsenceViewTypeId,
                       ShowOnB2E = model.ShowOnB2E == YesNoEnum.Yes ? Dorlevel.HR.Entity.YesNoEnum.Yes : Dorlevel.HR.Entity.YesNoEnum.No

                   };
                    BaseDAO.Save(masterEntity);

                    //Save the rule definition if exists
                    if (!string.IsNullOrWhiteSpace(model.RuleDefinition))
                    {
                        // Built directly rather than through the mapper, because the model still
                        // carries the Legal row's id; OrderNo is 1, as in the mapper.
                        AbsenceDefRuleEntity ruleEntity = new AbsenceDefRuleEntity
                        {
                            AbsenceDefMasterId = masterEntity.AbsenceDefMasterId,
                            RuleType = model.RuleDefinition,
                            OrderNo=1
                        };


                        BaseDAO.Save(ruleEntity);
                    }
                }
                transaction.Commit();
            }
            

        }

        /// <summary>
        /// Edit the definition
        /// </summary>
        /// <param name="model">definition to edit</param>
        public void Edit(AbsenceDefMasterDTO model)
        {
            
           // The Legal row is updated first. AbsenceType is then reloaded by code so that
           // Mandatory comes from the stored type, and that flag together with the setting decides
           // whether the EarlyEarnedLeave row is also updated.
           UpdateMasterDefinition(model);
            model.AbsenceType = new AbsenceType().GetDtoByCode(model.AbsenceType.Code);
            if (SettingsHelper.Instance.AbsenteeCalcType == (int)AbsenteeCalcTypeEnum.EarlyEarnedLeave && model.AbsenceType.Mandatory == YesNoEnum.Yes)
            {
               UpdateMasterDefinitionForSecondeView(model);
            }        
            
        }

        private void UpdateMasterDefinitionForSecondeView(AbsenceDefMasterDTO model)
        {
            using (NPersister persister = new NPersister())
            {
                // Finds the EarlyEarnedLeave row for the same absence type. This relies on that
                // lookup returning a row, which it does only when the type has more than one
                // definition.
                AbsenceDefMasterDTO dto = GetDtoByAbsenceTypeAndViewType(model.AbsenceTypeId, new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.EarlyEarnedLeave.ValueToString()).AbsenceViewTypeId);

                AbsenceDefMasterEntity entity = new AbsenceDefMasterMapper().DtoToEntity(dto);
                // Changing the definition type deletes the absence values tied to this row's id
                // before the row is updated.
                if (entity.DefinitionType != model.DefinitionType)
                {
                    new AbsenceValue().Delete(entity.AbsenceDefMasterId);
                }
                entity.DefinitionType = model.DefinitionType;
                entity.CalculationType = model.CalculationType;
                // The second row keeps its own id and view but takes EarlyEarnedLeaveDate as its
                // calculation date.
                entity.CalculationDate = model.EarlyEarnedLeaveDate;
                entity.ShowOnB2E = model.ShowOnB2E == YesNoEnum.Yes ? Dorlevel.HR.Entity.YesNoEnum.Yes : Dorlevel.HR.Entity.YesNoEnum.No;

                persister.Update(entity);

                //Save the rule definition if exists
                dto.RuleDefinition = model.RuleDefinition;
                // RuleDefinition is copied onto the second row's DTO so that the rule is mapped
                // with that row's master id and with its existing rule id, if any.
                AbsenceDefRuleEntity ruleEntity = new AbsenceDefMasterMapper().RuleDtoToEntity(dto);
                // A non-blank rule is inserted or updated; a blank one removes the stored rule
                // only if one was found (id above 0).
                if (!string.IsNullOrWhiteSpace(model.RuleDefinition))
                {
                    persister.SaveOrUpdate(ruleEntity);
                }
                else if (ruleEntity.AbsenceDefRuleId > 0)
                {
                    BaseDAO.Delete(ruleEntity);
                }

                persister.Commit();
            }
        }

        private void UpdateMasterDefinition(AbsenceDefMasterDTO model)
        {
            using (NPersister persister = new NPersister())
            {
                // The incoming DTO is mapped whole onto an entity and passed to Update, so the
                // model's mapped fields overwrite the stored row.
                AbsenceDefMasterEntity entity = new AbsenceDefMasterMapper().DtoToEntity(model);
                // The stored DTO is read only to compare DefinitionType. A change deletes the
                // absence values tied to this definition id before the update.
                AbsenceDefMasterDTO dto = new AbsenceDefMaster().GetDto(entity.AbsenceDefMasterId);
                if (entity.DefinitionType != dto.DefinitionType)
                {
                    new AbsenceValue().Delete(entity.AbsenceDefMasterId);
                }
                persister.Update(entity);

                //Save the rule definition if exists
                AbsenceDefRuleEntity ruleEntity = new AbsenceDefMasterMapper().RuleDtoToEntity(model);
                // Same rule handling as for the second view: save or update when non-blank, delete
                // an existing rule when blank.
                if (!string.IsNullOrWhiteSpace(model.RuleDefinition))
                {
                    persister.SaveOrUpdate(ruleEntity);
                }
                else if (ruleEntity.AbsenceDefRuleId > 0)
                {
                    BaseDAO.Delete(ruleEntity);
                }

                persister.Commit();
            }
        }



        /// <summary>
        /// Delete the given definition.
        /// </summary>
        /// <param name="model">definition to delete</param>
        public void Delete(AbsenceDefMasterDTO model)
        {
            try
            {
                // Deletions through AbsenceParametersDAO for both the Legal and the
                // EarlyEarnedLeave definition run in one transaction and commit together.
                using (var transaction = NTransaction.BeginTransaction())
                {
                    AbsenceParametersDAO.Delete(model.AbsenceDefMasterId);
                    // Reads model.AbsenceType.Mandatory as passed in, so the caller must supply
                    // AbsenceType.
                    if (SettingsHelper.Instance.AbsenteeCalcType == (int)AbsenteeCalcTypeEnum.EarlyEarnedLeave && model.AbsenceType.Mandatory == YesNoEnum.Yes)
                    {
                        AbsenceDefMasterDTO dto = GetDtoByAbsenceTypeAndViewType(model.AbsenceTypeId, new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.EarlyEarnedLeave.ValueToString()).AbsenceViewTypeId);
                        AbsenceParametersDAO.Delete(dto.AbsenceDefMasterId);
                    }
                    transaction.Commit();
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception carrying the message found two
                // InnerException levels down. The original exception type and stack trace are not
                // kept, and an exception nested fewer levels deep raises a NullReferenceException
                // here instead.
                throw new Exception(e.InnerException.InnerException.Message);
            }


        }
        /// <summary>
        /// Get Absence Definition List By Absence Type Id.
        /// </summary>
        /// <param name="absenceTypeId">Absence type id.</param>
        /// <returns>Absence Definition List</returns>
        public List<AbsenceDefMasterDTO> GetMasterDefByAbsenceType(int absenceTypeId)
        {
            // Rows come from AbsenceParametersDAO rather than BaseDAO, and each one is mapped with
            // its display names and rule.
            IList<AbsenceDefMasterEntity> list= AbsenceParametersDAO.GetMasterDefByAbsenceType(absenceTypeId);
            List<AbsenceDefMasterDTO> DTOList = new List<AbsenceDefMasterDTO>();
            foreach (AbsenceDefMasterEntity entity in list)
            {
                DTOList.Add(new AbsenceDefMasterMapper().EntityToDto(entity));
            }
            return DTOList;
        }

        /// <summary>
        /// Get Early Earned Leave Date from Master Definition
        /// </summary>
        /// <param name="model">Absence definition</param>
        public void GetEarlyEarnedLeaveDate(AbsenceDefMasterDTO model)
        {
            // Looks up the row of the model's absence type whose view is the one returned by
            // GetSecondWiewType; First throws when there is none.
            AbsenceDefMasterEntity entity = (BaseDAO.GetByExpression<AbsenceDefMasterEntity>(p => 
                p.AbsenceTypeId == model.AbsenceTypeId &&
                p.ViewTypeId == new AbsenceViewType().GetSecondWiewType()
                )).First();
            model.EarlyEarnedLeaveDate = entity.CalculationDate;
            List<IdCodeNameDTO> impList = new List<IdCodeNameDTO>();
            impList = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            // The display name comes from the IAbsenceDateCalculation implementation whose code
            // equals the stored date. When nothing matches, CalculationDateDisplay keeps its
            // earlier value.
            foreach (IdCodeNameDTO imp in impList)
            {
                if (imp.Code.Equals(entity.CalculationDate))
                {
                    model.CalculationDateDisplay = imp.Name;
                }
            }
        }

    }
}
