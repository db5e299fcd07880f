/*
 * Searches survey-test categories by keyword and maps the hits to DTOs. A parentValue of exactly
 * "1" limits the search to rows whose EntityId is -1. Any other value, including null or empty,
 * limits it to the logged-in user's company. Single categories are read through the base class's
 * GetByCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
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
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.General;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestCategoryBusiness : HrBaseBusiness
    {
        public PageOf<SurveyTestCategoryDTO> GetSurveyTestCategoryByKeyword(string text, string parentValue)
        {         
            System.Linq.Expressions.Expression<Func<SurveyTestCategoryEntity, bool>> expression = null;
            PageOf<SurveyTestCategoryEntity> entities;

            // Equals is only reached when parentValue is non-empty, so a null value takes the
            // company branch instead of throwing.
            if (!string.IsNullOrEmpty(parentValue) && (parentValue.Equals("1")))
            {
                expression = c => c.EntityId == -1;
            }
            else
            {
                expression = c => c.EntityId == LogonDetail.Current.CompanyId;
            }

            // The keyword is matched against Code and Name, with literal paging arguments rather
            // than values from a FilterDTO.
            entities = BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestCategoryEntity>(text, new string[] { "Code", "Name" }, (string[])null, 1, 10, expression, 1);
            // The page number and size given to setPageOfEntity come from a fresh FilterDTO's
            // defaults, not from the literals used in the search, so Total is computed against
            // those defaults.
            PageOf<SurveyTestCategoryDTO> dtoEntities = setPageOfEntity(entities.PageOfResults, new FilterDTO().PageNo, new FilterDTO().PageSize);
            return dtoEntities;
        }

        PageOf<SurveyTestCategoryDTO> setPageOfEntity(ICollection<SurveyTestCategoryEntity> pageOf, int page, int pageSize)
        {
            List<SurveyTestCategoryDTO> pageOfDto = new List<SurveyTestCategoryDTO>();
            foreach (SurveyTestCategoryEntity entity in pageOf)
            {
                pageOfDto.Add(GenericMapper<SurveyTestCategoryEntity, SurveyTestCategoryDTO>.GetDto(entity));
            }
            // With fewer rows than pageSize, Total is the exact count; with a full page it is
            // page*pageSize+1, which signals that a further page may exist.
            return new PageOf<SurveyTestCategoryDTO>()
            {
                Total = ((pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1),
                PageNumber = page,
                PageOfResults = pageOfDto,
                PageSize = pageSize
            };
        }
       

        public SurveyTestCategoryDTO GetCategory(int code)
        {
            // The code is passed straight to the base lookup, which also handles mapping to the
            // DTO.
            return GetByCode<SurveyTestCategoryEntity, SurveyTestCategoryDTO>(code);
        }
    }
}
