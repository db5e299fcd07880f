using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Dorlevel.HR.Business.Base;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Query;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Query;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.Business.Employee;
using System.Web.Mvc;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestBusiness : HrBaseBusiness
    {
        /// <summary>
        /// First() throws when no survey has this code; with duplicate codes the first match is
        /// used.
        /// </summary>
        public static  SurveyTestDTO GetDtoByCode(int code) {
			       SurveyTestEntity entity = BaseDAO.GetByExpression<SurveyTestEntity>(p => p.Code == code).First();
                SurveyTestDTO dto = new SurveyTestMapper().EntityToDto(entity);
                return dto ;
        }

        /// <summary>
        /// Belirtilen evaluation'a bagli assignment var mi yok mu onu kontrol eder eger varsa true doner yoksa false doner.
        /// </summary>
        /// <param name="evaluationId"></param>
        /// <returns></returns>
        public bool CheckSurveyAssignment(int evaluationId)
        {
            // True only when at least one assignment of the evaluation already has an answer.
            // Assignments without answers, or no assignments at all, give false. The loop does not
            // stop at a match, so every assignment's answers are fetched.
            bool result = false;
            IList<SurveyTestAssignmentEntity> assignEntities = SurveyTestDAO.GetAssignmentList(evaluationId);
            IList<SurveyTestAnswerEntity> answerEntities;
            foreach (SurveyTestAssignmentEntity assignEntity in assignEntities)
            {
                answerEntities = SurveyTestDAO.GetAllAnswersOfEval(assignEntity.AssignmentId);
                if (answerEntities.Count > 0) 
                {
                    result = true;
                }

            }
            if (result)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public SurveyTestDTO GetSurvey(int surveyTestId)
        {
            SurveyTestEntity entity = SurveyTestDAO.GetSurvey(surveyTestId);
            return new SurveyTestMapper().EntityToDto(entity);
        }

        /// <summary>
        /// Returns the key that AddEditSurvey hands back.
        /// </summary>
        public int Save(SurveyTestDTO dto)
        {
            SurveyTestEntity entity = new SurveyTestMapper().DtoToEntity(dto);
            int key = SurveyTestDAO.AddEditSurvey(entity);
            return key;
        }

        public bool IsSurveyEditable(int surveyId)
        {
            return SurveyTestDAO.IsSurveyEditable(surveyId);
        }

        public SurveyTestDTO CheckAndGetSurvey(int surveyId)
        {
            SurveyTestEntity entity = SurveyTestDAO.CheckAndGetSurvey(surveyId);
            SurveyTestDTO dto = new SurveyTestMapper().EntityToDto(entity);
            return dto;
        }

        public PageOf<SurveyTestDTO> GetSurveys(FilterDTO filterDTO)
        {
            return GetPageOf<SurveyTestEntity, SurveyTestDTO>(filterDTO, null);
        }

        public int CopySurveyTest(SurveyTestDTO current)
        {
            SurveyTestEntity entity = null;
            entity = new SurveyTestMapper().DtoToEntity(current);
            // The id is set again after mapping, so the DAO copies the survey the DTO names
            // whatever the mapper set.
            entity.SurveyTestId = current.SurveyTestId;
            return SurveyTestDAO.CopySurveyTest(entity);
        }

        public void DeleteSurvey(SurveyTestDTO dto)
        {
            // Only the DTO's id is used; the entity is reloaded before deletion, so other DTO
            // fields are ignored.
            SurveyTestEntity entity = BaseDAO.Get<SurveyTestEntity>(dto.SurveyTestId);
            SurveyTestDAO.DeleteSurvey(entity);
        }

        public void DeleteSurvey(int surveyTestId)
        {
            SurveyTestEntity entity = BaseDAO.Get<SurveyTestEntity>(surveyTestId);
            SurveyTestDAO.DeleteSurvey(entity);
        }
    }
}
