/*
 * Gives per-request reason records list, lookup, add, edit and delete operations, mapping between
 * PerRequestReasonEntity and PerRequestReasonDTO with GenericMapper and storing through BaseDAO or
 * HrBaseBusiness helpers. Filtered listing fetches one page of entities and estimates its total
 * from how full that page is.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Common
{
    public class PerRequestReasonBusiness : HrBaseBusiness
    {
        public PageOf<PerRequestReasonDTO> GetPerRequestReasonList(FilterDTO filterDTO)
        {
           // Only the requested page comes back, so the total below has to be inferred from its
           // size.
           var entityList= BaseDAO.GetEntitiesByFilterAlias<PerRequestReasonEntity>(filterDTO.Criteria,filterDTO.PageNo,filterDTO.PageSize,filterDTO.OrderList);
           return setPageOfEntity(entityList, filterDTO.PageNo, filterDTO.PageSize);
        }

        public PerRequestReasonDTO GetPerRequestReasonById(int Id)
        {      
            return GetById<PerRequestReasonEntity, PerRequestReasonDTO>(Id);
        }

        public void AddPerRequestReason(PerRequestReasonDTO dto)
        {
            var entity = GenericMapper<PerRequestReasonEntity, PerRequestReasonDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        public void DeletePerRequestReason(int Id)
        {
            DeleteById<PerRequestReasonEntity>(Id);
        }

        public void EditPerRequestReason(PerRequestReasonDTO dto)
        {
            var entity = GenericMapper<PerRequestReasonEntity, PerRequestReasonDTO>.GetEntity(dto);
            BaseDAO.Update(entity);

        }

        /// <summary>
        /// A short page is taken as the last one, while a full page reports one more row than seen,
        /// so a further page is implied.
        /// </summary>
        private static PageOf<PerRequestReasonDTO> setPageOfEntity(List<PerRequestReasonEntity> pageOf, int page, int pageSize)
        {
            var list = new List<PerRequestReasonDTO>();
            foreach (var item in pageOf)
            {
                list.Add(GenericMapper<PerRequestReasonEntity, PerRequestReasonDTO>.GetDto(item));
            }
            // With pageSize 10 on page 3, 4 rows give Total 2*10+4 = 24, 10 rows give 3*10+1 = 31,
            // and an empty first page gives 0.
            var result = new PageOf<PerRequestReasonDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return result;
        }

        public PageOf<PerRequestReasonDTO> GetPageOfPerRequestReasons(string keyword = "", FilterDTO filter = null)
        {
            // A missing filter becomes a default FilterDTO, so the base paging call never receives
            // null.
            if (filter == null)
            {
                filter = new FilterDTO();
            }

            // The keyword is passed to the base helper together with the field names Id, Code and
            // Name.
            return GetPageOfByFilter<PerRequestReasonEntity, PerRequestReasonDTO>(filter, keyword, new string[] { "Id", "Code", "Name" }, null);
        }
    }
}
