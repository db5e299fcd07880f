/*
 * Provides storage access for personnel request templates: the active template for a company,
 * paged lists, create, update and delete, and the duplicate checks run before saving. Reads go
 * through BaseDAO expression queries or inherited HrBaseBusiness helpers. Results are turned into
 * DTOs with the generic mapper.
 */
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using System;
using System.Linq;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Recruit
{
    using DataAccess = Dorlevel.Framework;
    public class PerRequestTemplateBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Returns the template whose validity window contains the current time. It first searches
        /// the logged-in company's templates and falls back to templates stored under entity id -1.
        /// When several match, the first row returned is used; when none match in either set, it
        /// returns null.
        /// </summary>
        public PerRequestTemplateDTO GetEntitysPerRequestTemplate()
        {
            IList<PerRequestTemplateEntity> entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(m => m.EntityId == LogonDetail.Current.CompanyId
                                                                                                            && m.BeginDate <= DateTime.Now && m.EndDate > DateTime.Now, 0);

            if (entitys.NotAssigned() || entitys.Count <= 0)
            {
                // Reached only when the company-specific query found nothing.
                entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(m => m.EntityId == -1
                                                                                                            && m.BeginDate <= DateTime.Now && m.EndDate > DateTime.Now, 0);
            }

            if (entitys.Assigned() && entitys.Count > 0)
            {
                return GenericMapper<PerRequestTemplateEntity, PerRequestTemplateDTO>.GetDto(entitys.First());
            }

            return null;

        }

        public PageOf<PerRequestTemplateDTO> GetPerRequestTemplateList(FilterDTO filterDTO)
        {
            List<PerRequestTemplateEntity> list = DataAccess.Core.DataAccess.BaseDAO.GetEntitiesByFilterAlias<PerRequestTemplateEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(list, filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Maps a page of entities to DTOs and estimates Total without counting all rows.
        /// </summary>
        private PageOf<PerRequestTemplateDTO> setPageOfEntity(List<PerRequestTemplateEntity> pageOf, int page, int pageSize)
        {

            List<PerRequestTemplateDTO> dtos = new List<PerRequestTemplateDTO>();
            foreach (var item in pageOf)
            {
                dtos.Add(GenericMapper<PerRequestTemplateEntity, PerRequestTemplateDTO>.GetDto(item));
            }

            PageOf<PerRequestTemplateDTO> pagedReqTempDTO = new PageOf<PerRequestTemplateDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = dtos,
                PageSize = pageSize
            };

            return pagedReqTempDTO;
        }

        /// <summary>
        /// Returns the Id after Save, so the caller gets the key assigned when the row was stored.
        /// </summary>
        public int AddAndGetId(PerRequestTemplateDTO dto)
        {
            var entity = GenericMapper<PerRequestTemplateEntity, PerRequestTemplateDTO>.GetEntity(dto);
            DataAccess.Core.DataAccess.BaseDAO.Save(entity);
            return entity.Id;
        }

        public void Add(PerRequestTemplateDTO dto)
        {
            var entity = GenericMapper<PerRequestTemplateEntity, PerRequestTemplateDTO>.GetEntity(dto);
            DataAccess.Core.DataAccess.BaseDAO.Save(entity);
        }

        public void Edit(PerRequestTemplateDTO dto)
        {
            var entity = GenericMapper<PerRequestTemplateEntity, PerRequestTemplateDTO>.GetEntity(dto);
            DataAccess.Core.DataAccess.BaseDAO.Update(entity);
        }

        public void Delete(int id)
        {
            DeleteById<PerRequestTemplateEntity>(id);
        }

        public PerRequestTemplateDTO GetPerRequestTemplateById(int id)
        {
            return GetById<PerRequestTemplateEntity, PerRequestTemplateDTO>(id, null, false);
        }

        /// <summary>
        /// Codes are compared exactly, and any existing row with the code counts, so this suits new
        /// templates only.
        /// </summary>
        public bool IsPerReqTempCodeExists(string code)
        {
            IList<PerRequestTemplateEntity> entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(i => i.Code == code, 0);
            if (entitys.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports whether the company already has a template whose validity period overlaps the
        /// given one. Two periods overlap when each begins before the other ends: an existing
        /// period of days 10–20 and a new one of days 15–25 overlap. Periods that only touch at an
        /// end date do not overlap, because the comparisons are strict.
        /// </summary>
        public bool IsPerReqTempExistsWithEntityId(int entityId, DateTime? beginDate, DateTime? endDate)
        {
            IList<PerRequestTemplateEntity> entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(i => i.EntityId == entityId &&
                                                                                                                                             i.BeginDate < endDate &&
                                                                                                                                             i.EndDate > beginDate, 0);
            if (entitys.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Excludes the template's own Id, so an edit that keeps its code does not conflict with
        /// itself.
        /// </summary>
        public bool IsPerReqTempExistsWithId(int id, string code)
        {
            IList<PerRequestTemplateEntity> entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(i => i.Id != id && i.Code == code,
                                                                                                                                     0);
            if (entitys.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The edit-time form of the overlap check: the same strict date test, ignoring the row
        /// being edited.
        /// </summary>
        public bool IsPerReqTempExistsWithIdAndEntityId(int id, int entityId, DateTime? beginDate, DateTime? endDate)
        {
            IList<PerRequestTemplateEntity> entitys = DataAccess.Core.DataAccess.BaseDAO.GetByExpression<PerRequestTemplateEntity>(i => i.Id != id &&
                                                                                                                                            i.EntityId == entityId &&
                                                                                                                                            i.BeginDate < endDate &&
                                                                                                                                            i.EndDate > beginDate, 0);
            if (entitys.Count > 0)
            {
                return true;
            }
            return false;
        }
        public PageOf<PerRequestTemplateDTO> GetPageOfPerRequestTemplates(string keyword = "", FilterDTO filter = null)
        {
            // A null filter is replaced with a default FilterDTO, so the inherited keyword search
            // always receives a filter.
            if (filter == null)
                filter = new FilterDTO();
            return GetPageOfByKeyword<PerRequestTemplateEntity, PerRequestTemplateDTO>(filter, keyword);
        }
    }
}
