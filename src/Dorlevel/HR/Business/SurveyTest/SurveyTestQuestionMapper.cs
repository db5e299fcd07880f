using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using 
System.Collections.Generic;

namespace Dorlevel.HR.Business.SurveyTest
{
  public class SurveyTestQuestionMapper
  {
    public SurveyTestQuestionDTO EntityToDto(SurveyTestQuestionEntity entity)
    {
      var to = GenericMapper<SurveyTestQuestionEntity, SurveyTestQuestionDTO>.GetDto(entity);
      return to;
    }

    public SurveyTestQuestionEntity DtoToEntity(SurveyTestQuestionDTO dto)
    {
      var to = GenericMapper<SurveyTestQuestionEntity, SurveyTestQuestionDTO>.GetEntity(dto);
      // The entity's ChoiceList is never null. It stays empty when the DTO has no choices.
      to.ChoiceList = new List<SurveyTestChoiceEntity>();
      if (dto.ChoiceList != null)
      {
        foreach (var dtoChoice in dto.ChoiceList)
        {
          to.ChoiceList.Add(new SurveyTestChoiceMapper().DtoToEntity(dtoChoice));
        }
      }
      return to;
    }

    public SurveyTestSubQuestionDTO EntityToSubQuestionDto(SurveyTestSubQuestionEntity entity)
    {
      var to = GenericMapper<SurveyTestSubQuestionEntity, SurveyTestSubQuestionDTO>.GetDto(entity);
      return to;
    }
    public SurveyTestSubQuestionEntity DtoToSubQuestionEntity(SurveyTestSubQuestionDTO dto)
    {
      var to = GenericMapper<SurveyTestSubQuestionEntity, SurveyTestSubQuestionDTO>.GetEntity(dto);
      // The same rule applies to SubChoiceList: never null, and empty when the DTO list is null.
      to.SubChoiceList = new List<SurveyTestChoiceEntity>();
      if (dto.SubChoiceList != null)
      {
        foreach (var dtoChoice in dto.SubChoiceList)
        {
          // Sub-question choices go through GenericMapper directly, not SurveyTestChoiceMapper as
          // in DtoToEntity.
          to.SubChoiceList.Add(GenericMapper<SurveyTestChoiceEntity, SurveyTestChoiceDTO>.GetEntity(dtoChoice));
        }
      }
      return to;
    }

  }
}
