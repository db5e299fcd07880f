using System.Collections.Generic;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestChoiceMapper
    {
        public SurveyTestChoiceDTO EntityToDto(SurveyTestChoiceEntity entity)
        {
            return GenericMapper<SurveyTestChoiceEntity, SurveyTestChoiceDTO>.GetDto(entity);
        }

        public SurveyTestChoiceEntity DtoToEntity(SurveyTestChoiceDTO dto)
        {

            SurveyTestQuestionMapper questionMapper = new SurveyTestQuestionMapper();
            SurveyTestChoiceEntity entity = GenericMapper<SurveyTestChoiceEntity, SurveyTestChoiceDTO>.GetEntity(dto);
            // The list is always replaced, so the result never has a null list or what the generic
            // mapper copied. A null DTO list leaves it empty; each sub-question goes through the
            // question mapper.
            entity.SubQuestionList = new List<SurveyTestSubQuestionEntity>();
            if (dto.SubQuestionList!=null)
            {
                SurveyTestSubQuestionEntity entity2;
                foreach (SurveyTestSubQuestionDTO item in dto.SubQuestionList)
                {
                    entity2 = questionMapper.DtoToSubQuestionEntity(item);
                    entity.SubQuestionList.Add(entity2);
                }
            }
            return entity;
        }

    
    }
}
