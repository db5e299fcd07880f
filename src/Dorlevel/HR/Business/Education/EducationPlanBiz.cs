/*
 * Reads education plans and turns them into DTOs, either one page at a time for a filtered,
 * ordered query or all at once. The paged path fetches entities through BaseDAO and maps each one
 * with EducationPlanMapper.EntityToDto, which also resolves the plan's definition. It then wraps
 * the results in a PageOf with an estimated total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.Education;

namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanBiz
    {
        public static PageOf<EducationPlanDTO> GetEducationPlans(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(nCriteria, page, pageSize, list);

            return setPageOfEntity(pageOf, page, pageSize);
        }

        private static PageOf<EducationPlanDTO> setPageOfEntity(List<EducationPlanEntity> pageOf, int page, int pageSize)
        {
            var listDTODetail = new List<EducationPlanDTO>();

            foreach (var e in pageOf)
            {
                listDTODetail.Add(EducationPlanMapper.EntityToDto(e));
            }
            // Total is estimated from this page alone, with page taken as 1-based. A short page
            // gives the exact count: page 3, size 10 and 4 rows gives 2*10+4 = 24. A full page
            // gives page*pageSize+1, such as 31, which marks that a further page may exist.
            var pageOfDetailDto = new PageOf<EducationPlanDTO>
            {
                Total = (pageOf.Count < pageSize) ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,

                PageNumber = page,
                PageOfResults = listDTODetail,
                PageSize = pageSize
            };
            return pageOfDetailDto;
        }

        public static EducationPlanDTO GetEducationPlanDto(String code)
        {
            EducationPlanEntity item = BaseDAO.Get<EducationPlanEntity>(code);
            return EducationPlanMapper.EntityToDto(item);
        }
        public static IList<EducationPlanDTO> GetEducationPlans()
        {
            List<EducationPlanDTO> educationPlanDTOList = new List<EducationPlanDTO>();
            IList<EducationPlanEntity> educationPlans=BaseDAO.GetAll<EducationPlanEntity>();
            foreach (var educationPlan in educationPlans)
            {
                // This path goes through GenericMapper rather than EducationPlanMapper, so
                // EducationPlanMapper's definition lookup is not part of it.
                educationPlanDTOList.Add(GenericMapper<EducationPlanEntity, EducationPlanDTO>.GetDto(educationPlan));
            }
            return educationPlanDTOList;
        }
    }
}
