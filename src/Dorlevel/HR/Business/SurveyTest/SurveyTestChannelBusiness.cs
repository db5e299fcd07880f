/*
 * Searches survey-test channels by keyword and maps the hits to DTOs, following the same scheme as
 * categories. A parentValue of "1" picks rows whose EntityId is -1, and anything else picks the
 * current company's rows. The paging totals are estimated from the size of the returned page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestChannelBusiness : HrBaseBusiness
    {
        public PageOf<SurveyTestChannelDTO> GetSurveyTestChannelByKeyword(string text, string parentValue)
        {
            System.Linq.Expressions.Expression<Func<SurveyTestChannelEntity, bool>> expression = null;
            PageOf<SurveyTestChannelEntity> entities;

            // A null or empty parentValue falls to the company filter without reaching Equals.
            if (!string.IsNullOrEmpty(parentValue) && (parentValue.Equals("1")))
            {
                expression = c => c.EntityId == -1;
            }
            else
            {
                expression = c => c.EntityId == LogonDetail.Current.CompanyId;
            }

            // Code and Name are the searched fields, and the paging arguments are literals.
            entities = BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestChannelEntity>(text, new string[] { "Code", "Name" }, (string[])null, 1, 10, expression, 1);
            // The page and size used for Total come from FilterDTO defaults rather than from the
            // search call above.
            PageOf<SurveyTestChannelDTO> dtoEntities = setPageOfEntity(entities.PageOfResults, new FilterDTO().PageNo, new FilterDTO().PageSize);
            return dtoEntities;
        }

        PageOf<SurveyTestChannelDTO> setPageOfEntity(ICollection<SurveyTestChannelEntity> pageOf, int page, int pageSize)
        {
            List<SurveyTestChannelDTO> pageOfDto = new List<SurveyTestChannelDTO>();
            foreach (SurveyTestChannelEntity entity in pageOf)
            {
                pageOfDto.Add(GenericMapper<SurveyTestChannelEntity, SurveyTestChannelDTO>.GetDto(entity));
            }
            return new PageOf<SurveyTestChannelDTO>()
            {
                Total = ((pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1),
                PageNumber = page,
                PageOfResults = pageOfDto,
                PageSize = pageSize
            };
        }
       

        public SurveyTestChannelDTO GetChannel(int code)
        {
            // Delegates to the base GetByCode, which loads the entity and maps it.
            return GetByCode<SurveyTestChannelEntity, SurveyTestChannelDTO>(code);
        }
    }
}
