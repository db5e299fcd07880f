/*
 * Handles storage and listing of organ definitions, converting between OrganDefinitionEntity and
 * OrganDTO through GenericMapper and persisting through the inherited BaseDAO and base helpers.
 * GetOrganList reads one page of entities and hands it to setPageOfEntity, which maps each entity
 * to a DTO and works out a total from how full the page is. GetPageOfOrgans leaves keyword search
 * and paging to the base class, and isAlreadyExist tests whether a code is already used.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
#endregion

namespace Dorlevel.HR.Business.Common
{
    public class OrganDefinitionBusiness : HrBaseBusiness
    {
        public PageOf<OrganDTO> GetOrganList(FilterDTO filterDTO)
        {
            // The query returns just the requested page with no overall count, which is why
            // setPageOfEntity must estimate Total.
            List<OrganDefinitionEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<OrganDefinitionEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }
        public OrganDTO GetOrganById(int Id)
        {
            return GetById<OrganDefinitionEntity, OrganDTO>(Id);
        }
        public void AddOrgan(OrganDTO dto)
        {
            // The DTO is mapped to a new entity in full; adding saves it, while EditOrgan sends
            // the same mapping to Update.
            var entity = GenericMapper<OrganDefinitionEntity, OrganDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        public void DeleteOrgan(int Id)
        {
            DeleteById<OrganDefinitionEntity>(Id);
        }

        public void EditOrgan(OrganDTO dto)
        {
            var entity = GenericMapper<OrganDefinitionEntity, OrganDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        private static PageOf<OrganDTO> setPageOfEntity(List<OrganDefinitionEntity> pageOf, int page, int pageSize)
        {
            var list = new List<OrganDTO>();
            foreach (var entity in pageOf)
            {
                list.Add(GenericMapper<OrganDefinitionEntity, OrganDTO>.GetDto(entity));
            }

            // With a short page the total is exact, e.g. page 2, size 20, 7 items gives 20+7 = 27.
            // A full page yields page*pageSize+1, e.g. 41 for page 2 of size 20, so callers always
            // see at least one more record than loaded.
            var pageOfDto = new PageOf<OrganDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize,
            };

            return pageOfDto;
        }
        public Dorlevel.Framework.Core.DataAccess.Result.PageOf<OrganDTO> GetPageOfOrgans(string keyword = "", FilterDTO filter = null)
        {
            // A null filter is replaced by a default one; the keyword is then matched against Id,
            // Code and Name.
            if (filter == null)
                filter = new FilterDTO();

            var seachFields = new string[] { "Id", "Code", "Name" };

            return GetPageOfByFilter<OrganDefinitionEntity, OrganDTO>(filter,
            keyword, seachFields);
        }
        public bool isAlreadyExist(OrganDTO dto)
        {
            var entity = GenericMapper<OrganDefinitionEntity, OrganDTO>.GetEntity(dto);
            // Uniqueness rests on Code alone: any stored row with the same code makes this return
            // true.
            if (BaseDAO.Count<OrganDefinitionEntity>(t => t.Code == entity.Code) > 0)
                return true;
            return false;
            
        }
    }
}
