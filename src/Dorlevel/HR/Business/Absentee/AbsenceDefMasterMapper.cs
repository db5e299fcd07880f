/*
 * Converts absence definitions between entities and DTOs. EntityToDto copies fields through
 * GeneralMapper and fills display names by matching stored codes against lists of calculation
 * implementations. It then loads the absence type and view type and attaches the first stored
 * rule. In the other direction, the master and the rule are mapped separately. RuleDtoToEntity
 * looks up an existing rule for the master id, so that saving the result updates that row instead
 * of adding one.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceDefMasterMapper
    {
        /// <summary>
        /// Maps an entity to dto.
        /// </summary>
        /// <param name="entity">Entity to convert.</param>
        /// <returns>Definition DTO.</returns>
        public AbsenceDefMasterDTO EntityToDto(AbsenceDefMasterEntity entity)
        {
            AbsenceDefMasterDTO dto = (AbsenceDefMasterDTO)GeneralMapper.GetDto<AbsenceDefMasterEntity>(entity, new AbsenceDefMasterDTO());

            List<IdCodeNameDTO> impList = new List<IdCodeNameDTO>();
            // Display names are found by code among IAbsenceValueCalculation implementations. The
            // last match wins, and with no match CalculationTypeDisplay stays unset.
            impList = CalculationHelper.GetImplementationList<IAbsenceValueCalculation>();
            foreach (IdCodeNameDTO imp in impList)
            {
                if (imp.Code.Equals(dto.CalculationType))
                {
                    dto.CalculationTypeDisplay = imp.Name;
                }
            }

            impList = new List<IdCodeNameDTO>();
            impList = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            foreach (IdCodeNameDTO imp in impList)
            {
                if (imp.Code.Equals(dto.CalculationDate))
                {
                    dto.CalculationDateDisplay = imp.Name;
                }
            }

            
            //AbsenceType field
            dto.AbsenceType = new AbsenceType().GetSimpDto(dto.AbsenceTypeId);
           
            dto.ViewType = new AbsenceViewType().GetDto(dto.ViewTypeId);

          

            RuleEntityToDto(entity, dto);

            return dto;
        }


        public void RuleEntityToDto(AbsenceDefMasterEntity masterEntity, AbsenceDefMasterDTO dto)
        {
            // Only the first rule returned for the master id is read, matching the single rule
            // with OrderNo 1 that RuleDtoToEntity writes. With no rule, RuleDefinition and its
            // display name stay unset.
            IList<AbsenceDefRuleEntity> ruleList = AbsenceParametersDAO.GetRules(masterEntity.AbsenceDefMasterId);
            if (ruleList.Count > 0)
            {
                dto.RuleDefinition = ruleList[0].RuleType;
                List<IdCodeNameDTO> impList = CalculationHelper.GetImplementationList<IAbsenceRule>();
                foreach (IdCodeNameDTO imp in impList)
                {
                    if (imp.Code.Equals(dto.RuleDefinition))
                    {
                        dto.RuleDefinitionDisplay = imp.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Maps an dto to entity.
        /// </summary>
        /// <param name="dto">Dto to convert</param>
        /// <returns>Definition Entity.</returns>
        public AbsenceDefMasterEntity DtoToEntity(AbsenceDefMasterDTO dto)
        {
            return (AbsenceDefMasterEntity)GeneralMapper.GetEntity<AbsenceDefMasterDTO>(dto, new AbsenceDefMasterEntity());
        }

        /// <summary>
        /// Maps an dto to entity.
        /// </summary>
        /// <param name="dto">Dto to convert</param>
        /// <returns>Definition Rule Entity.</returns>
        public AbsenceDefRuleEntity RuleDtoToEntity(AbsenceDefMasterDTO dto)
        {
            AbsenceDefRuleEntity entity = new AbsenceDefRuleEntity();
            // A blank RuleDefinition is still mapped; callers decide whether to save or delete the
            // result.
            entity.AbsenceDefMasterId = dto.AbsenceDefMasterId;
            entity.RuleType = dto.RuleDefinition;

            IList<AbsenceDefRuleEntity> list = AbsenceParametersDAO.GetRules(dto.AbsenceDefMasterId);
            if (list.Count > 0)
            {
                // Reusing the existing rule id makes SaveOrUpdate overwrite that rule. With no
                // stored rule the id keeps its default, which callers treat as nothing to delete.
                entity.AbsenceDefRuleId = list[0].AbsenceDefRuleId;

                using (NPersister persister = new NPersister())
                {
                    // The loaded rule is evicted through a new persister before the entity is
                    // returned.
                    persister.Evict(list[0]);
                }
            }
            entity.OrderNo = 1;
            return entity;
        }
    }
}
