/*
 * Handles storage and listing of injury type records, converting between InjuryTypeEntity and
 * InjuryTypeDTO through GenericMapper and persisting through the inherited BaseDAO and base
 * helpers. GetInjuryTypeList fetches one page of entities and passes it to setPageOfEntity, which
 * maps each entity to a DTO and derives a total from the page's size. GetPageOfInjuryTypes instead
 * delegates keyword search and paging to the base class. isAlreadyExist checks whether a code is
 * already taken.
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
    public class InjuryTypeBusiness : HrBaseBusiness
    {
        public PageOf<InjuryTypeDTO> GetInjuryTypeList(FilterDTO filterDTO)
        {
            // Criteria, page number, page size and ordering are passed straight through, so only
            // the requested page comes back and no total count is fetched; setPageOfEntity derives
            // one instead.
            List<InjuryTypeEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<InjuryTypeEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }
        public InjuryTypeDTO GetInjuryTypeById(int Id)
        {
            return GetById<InjuryTypeEntity, InjuryTypeDTO>(Id);
        }
        public void AddInjuryType(InjuryTypeDTO dto)
        {
            // Add and edit both map the whole DTO to a new entity; Save is used for new rows and
            // Update for existing ones.
            var entity = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        public void DeleteInjuryType(int Id)
        {
            DeleteById<InjuryTypeEntity>(Id);
        }

        public void EditInjuryType(InjuryTypeDTO dto)
        {
            var entity = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        private static PageOf<InjuryTypeDTO> setPageOfEntity(List<InjuryTypeEntity> pageOf, int page, int pageSize)
        {
            var list = new List<InjuryTypeDTO>();
            foreach (var entity in pageOf)
            {
                list.Add(GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetDto(entity));
            }

            // Total is exact only when the page came back short: page 3, size 10 with 4 items
            // gives 2*10+4 = 24. A full page gives page*pageSize+1, e.g. 31 for page 3 of size 10,
            // so the total always exceeds what has been seen and a next page stays reachable.
            var pageOfDto = new PageOf<InjuryTypeDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize,
            };

            return pageOfDto;
        }
        public Dorlevel.Framework.Core.DataAccess.Result.PageOf<InjuryTypeDTO> GetPageOfInjuryTypes(string keyword = "", FilterDTO filter = null)
        {
            // A null filter becomes a default FilterDTO so the base helper always receives one.
            if (filter == null)
                filter = new FilterDTO();

            var seachFields = new string[] { "Id", "Code", "Name" };

            return GetPageOfByFilter<InjuryTypeEntity, InjuryTypeDTO>(filter,
            keyword, seachFields);
        }
        public bool isAlreadyExist(InjuryTypeDTO dto)
        {
            var entity = GenericMapper<InjuryTypeEntity, InjuryTypeDTO>.GetEntity(dto);
            // Only Code is compared, so any stored row sharing the code counts as existing,
            // whatever its other fields hold.
            if (BaseDAO.Count<InjuryTypeEntity>(t => t.Code == entity.Code) > 0)
                return true;
            return false;
            
        }
    }
}
