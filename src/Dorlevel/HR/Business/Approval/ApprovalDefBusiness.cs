/*
 * Reads and maintains approval definitions: master records, their ordered steps, and the optional
 * organisation-item record linked to a step through AppDefStepsId. A step whose role is OrgItem
 * carries an OrgItemDTO. The add and edit operations for steps write the step and its org item
 * inside one NPersister and commit at the end. Editing removes any existing org item and then
 * recreates it only if the step still has the OrgItem role. Reads fill a missing org item with an
 * empty DTO, so callers never receive null for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class ApprovalDefBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Unlike GetInstitutionByCode, this call passes false as the second argument to GetByCode.
        /// </summary>
        public  ApprovalDefMasterDTO GetAppDefByCode(string code)
        {
            return GetByCode<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(code, false);
        }

        /// <summary>
        /// With WithDetails set, each master's steps are loaded with a separate query filtered on
        /// AppDefMasterId, so N masters cause N step queries.
        /// </summary>
        public List<ApprovalDefMasterDTO> GetApprovalDefList(FilterDTO filterDTO)
        {
            var list = Get<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(filterDTO);
            if (filterDTO.WithDetails)
            {
                foreach (var x in list)
                    x.Steps = GetApprovalDefStepList(new FilterDTO { Criteria = new NCriteria("AppDefMasterId", NCrType.Equal, x.Id), WithDetails = filterDTO.WithDetails });
            }

            return list;
        }

        /// <summary>
        /// Steps are mapped with ApprovalDefStepsMapper instead of the generic mapper.
        /// </summary>
        public List<ApprovalDefStepsDTO> GetApprovalDefStepList(FilterDTO filterDTO)
        {
            List<ApprovalDefStepsDTO> list = Get<ApprovalDefStepsEntity, ApprovalDefStepsDTO>(filterDTO, typeof(ApprovalDefStepsMapper));
            return list;
        }
        /// <summary>
        /// Gets ApprovalDef collection as a PageOf Dto object
        /// </summary>
        public PageOf<ApprovalDefMasterDTO> GetApprovalDefs(FilterDTO filterDTO)
        {
            return GetPageOf<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(filterDTO);
        }

        public PageOf<ApprovalDefStepsDTO> GetApprovalDefSteps(FilterDTO filterDTO)
        {
            return GetPageOf<ApprovalDefStepsEntity, ApprovalDefStepsDTO>(filterDTO, typeof(ApprovalDefStepsMapper));
        }

        /// <summary>
        /// Keyword search runs over an empty filter, so no other criteria apply.
        /// </summary>
        public PageOf<ApprovalDefMasterDTO> GetPageOfApprovalDefs(string keyword)
        {
            return GetPageOfByKeyword<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(new FilterDTO(), keyword);
        }

        public ApprovalDefMasterDTO GetApprovalDef(int id)
        {
            return GetById<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(id);
        }

        /// <summary>
        /// Returns an approval definition master looked up by code, using GetByCode's default for
        /// its second argument.
        /// </summary>
        public ApprovalDefMasterDTO GetInstitutionByCode(string code)
        {
            return GetByCode<ApprovalDefMasterEntity, ApprovalDefMasterDTO>(code);
        }

        public void DeleteApprovalDef(int id)
        {
            DeleteById<ApprovalDefMasterEntity>(id);
        }

        #region modification
        public void AddApprovalDef(ApprovalDefMasterDTO dto)
        {
            var entity = GenericMapper<ApprovalDefMasterEntity, ApprovalDefMasterDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        public void EditApprovalDef(ApprovalDefMasterDTO dto)
        {
            ApprovalDefMasterEntity entity = GenericMapper<ApprovalDefMasterEntity, ApprovalDefMasterDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        public void AddApprovalDefStepOrgItem(ApprovalDefStepsOrgItemDTO dto)
        {
            ApprovalDefStepsOrgItemEntity entity = ApprovalDefStepsOrgItemMapper.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// The step is saved before the org item so that entity.Id is populated and can be written
        /// into the org item's AppDefStepsId.
        /// </summary>
        public void AddApprovalDefStep(ApprovalDefStepsDTO dto)
        {
            using (var persister = new NPersister())
            {
                ApprovalDefStepsEntity entity = GenericMapper<ApprovalDefStepsEntity, ApprovalDefStepsDTO>.GetEntity(dto);
                BaseDAO.Save(entity);

                // For the OrgItem role, dto.OrgItemDTO must be non-null, or the assignment below
                // throws.
                if (dto.RoleId == ApprovalRoleEnum.OrgItem)
                {
                    ApprovalDefStepsOrgItemDTO orgItemDto = dto.OrgItemDTO;
                    orgItemDto.AppDefStepsId = entity.Id;
                    AddApprovalDefStepOrgItem(orgItemDto);
                }

                persister.Commit();
            }
        }

        /// <summary>
        /// The lookup returns an empty DTO with Id 0 when no org item exists, so Id &gt; 0 marks a
        /// real row to delete.
        /// </summary>
        public void DeleteApprovalDefStepOrgItem(int defStepId)
        {
            ApprovalDefStepsOrgItemDTO orgItemDto = GetApprovalDefStepOrgItem(defStepId);
            if (orgItemDto.Id > 0)
            {
                DeleteById<ApprovalDefStepsOrgItemEntity>(orgItemDto.Id);
            }
        }

        public void EditApprovalDefStep(ApprovalDefStepsDTO dto)
        {
            using (var persister = new NPersister())
            {
                ApprovalDefStepsEntity entity = GenericMapper<ApprovalDefStepsEntity, ApprovalDefStepsDTO>.GetEntity(dto);
                BaseDAO.Update(entity);

                // The old org item is deleted before any re-add, so a step that changes away from
                // the OrgItem role ends with no org item, and an OrgItem step ends with exactly
                // the submitted one.
                DeleteApprovalDefStepOrgItem(entity.Id);
                if (dto.RoleId == ApprovalRoleEnum.OrgItem)
                {
                    ApprovalDefStepsOrgItemDTO orgItemDto = dto.OrgItemDTO;
                    orgItemDto.AppDefStepsId = entity.Id;
                    AddApprovalDefStepOrgItem(orgItemDto);
                }

                persister.Commit();
            }
        }

        /// <summary>
        /// Never returns null: a missing record becomes a new DTO that carries only AppDefStepsId,
        /// with Id left at 0.
        /// </summary>
        public ApprovalDefStepsOrgItemDTO GetApprovalDefStepOrgItem(int defStepId)
        {
            ApprovalDefStepsOrgItemDTO dataDto = GetByField<ApprovalDefStepsOrgItemEntity, ApprovalDefStepsOrgItemDTO>("AppDefStepsId", defStepId, typeof(ApprovalDefStepsOrgItemMapper));
            if (dataDto == null)
            {
                dataDto = new ApprovalDefStepsOrgItemDTO
                {
                    AppDefStepsId = defStepId
                };
            }
            return dataDto;
        }

        /// <summary>
        /// Always attaches an org item DTO, which is the empty placeholder when none is stored.
        /// </summary>
        public ApprovalDefStepsDTO GetApprovalDefStep(int id)
        {
            ApprovalDefStepsDTO dataDto = GetById<ApprovalDefStepsEntity, ApprovalDefStepsDTO>(id);
            dataDto.OrgItemDTO = GetApprovalDefStepOrgItem(dataDto.Id);
            return dataDto;
        }

        public void DeleteApprovalDefStep(int id)
        {
            DeleteById<ApprovalDefStepsEntity>(id);
        }


        /// <summary>
        /// Counts masters with the same Code and returns true for any count above zero. The count
        /// does not exclude the DTO's own Id, so an existing definition checked with its own code
        /// reports true.
        /// </summary>
        public bool IsAlreadyExist(ApprovalDefMasterDTO dto)
        {
            ApprovalDefMasterEntity entity = GenericMapper<ApprovalDefMasterEntity, ApprovalDefMasterDTO>.GetEntity(dto);
            var x = BaseDAO.Count<ApprovalDefMasterEntity>(t => t.Code == entity.Code);
            if (x > 0)
                return true;
            return false;
        }
        #endregion

    }
}
