/*
 * Reads and deletes survey-test evaluations. GetSurveyEvals fetches a filtered page, and
 * setPageOfEntity fills each DTO with its survey, object type and status through separate lookups.
 * Single evaluations and the per-survey list go through SurveyTestEvalMapper. Delete maps a DTO
 * back to an entity before handing it to SurveyTestDAO.
 */
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.SurveyTest;
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestEvalBusiness : HrBaseBusiness
    {

        public PageOf<SurveyTestEvalDTO> GetSurveyEvals(FilterDTO filterDTO)
        {
            List<SurveyTestEvalEntity> list = BaseDAO.GetEntitiesByFilterAlias<SurveyTestEvalEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(list, filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Each row triggers three more lookups: survey, object type and status.
        /// </summary>
        PageOf<SurveyTestEvalDTO> setPageOfEntity(List<SurveyTestEvalEntity> pageOf, int page, int pageSize)
        {
            List<SurveyTestEvalDTO> pageOfDto = new List<SurveyTestEvalDTO>();
            SurveyTestEvalDTO dtoEntity;
            foreach (SurveyTestEvalEntity entity in pageOf)
            {
                dtoEntity = GenericMapper<SurveyTestEvalEntity, SurveyTestEvalDTO>.GetDto(entity);
                dtoEntity.SurveyTest = new SurveyTestBusiness().GetSurvey(dtoEntity.SurveyTestId);
                // Object types are looked up by code as a string, so the byte value is converted
                // with ToString.
                dtoEntity.ObjeType = new ObjectTypeBusiness().GetObjectTypeByCode(dtoEntity.ObjectTypeByte.ToString());
                dtoEntity.Status = GetSurveyTestEvalStatus(dtoEntity.StatusId);
                pageOfDto.Add(dtoEntity);
            }
            // Total is exact for a short page. A full page reports page*pageSize+1, for example
            // page 1 of size 20 gives 21.
            return new PageOf<SurveyTestEvalDTO>()
            {
                Total = ((pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1),
                PageNumber = page,
                PageOfResults = pageOfDto,
                PageSize = pageSize
            };
        }

        /// <summary>
        /// SurveyTestAssignBusiness also calls this to fill each assignment's RelatedEval.
        /// </summary>
        public SurveyTestEvalDTO GetSurveyTestEval(int evalId)
        {
            SurveyTestEvalEntity entity = BaseDAO.Get<SurveyTestEvalEntity>(evalId);
            return new SurveyTestEvalMapper().EntityToDto(entity);
        }

        private SurveyTestEvalStatusDTO GetSurveyTestEvalStatus(int statusId)
        {
            SurveyTestEvalStatusEntity entity = BaseDAO.Get<SurveyTestEvalStatusEntity>(statusId);
            return new SurveyTestEvalMapper().EntityToStatusDto(entity);
        }

        public void Delete(SurveyTestEvalDTO model)
        {
            // The entity is built from the DTO, not loaded, so the DTO's identifying values decide
            // what the DAO removes.
            SurveyTestEvalEntity entity = GenericMapper<SurveyTestEvalEntity, SurveyTestEvalDTO>.GetEntity(model);

            SurveyTestDAO.DeleteImplementedSurvey(entity);
        }

        public List<SurveyTestEvalDTO> GetSurveyTestEvalBySurveyTest(int surveyTestId)
        {
            List<SurveyTestEvalDTO> result = new List<SurveyTestEvalDTO>();
            // An empty result from the DAO yields an empty list, not null.
            var entities = SurveyTestDAO.GetImplementedSurveyList(surveyTestId);
            foreach (SurveyTestEvalEntity item in entities)
            {
                result.Add(new SurveyTestEvalMapper().EntityToDto(item));
            }
            return result;
        }
    }
}
