using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.SvcMessage;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.SurveyTest
{
  public class SurveyTestQuestionBusiness : HrBaseBusiness
  {
    public List<SurveyTestQuestionDTO> GetAllParentQuestionsOfSurvey(int surveyId)
    {
      List<SurveyTestQuestionDTO> returnList = new List<SurveyTestQuestionDTO>();

      IList<SurveyTestQuestionEntity> questionEntities = SurveyTestDAO.GetAllParentQuestionsOfSurvey(surveyId, -1, false);
      foreach (var entity in questionEntities)
      {
        returnList.Add(new SurveyTestQuestionMapper().EntityToDto(entity));
      }

      return returnList;
    }

    public long SaveQuestion(SurveyTestQuestionDTO current)
    {
      SurveyTestQuestionEntity entity = new SurveyTestQuestionMapper().DtoToEntity(current);
      return SurveyTestDAO.SaveQuestion(entity);
    }

    #region --SubQuestion--
    
    /// <summary>
    /// Only builds the DTO in memory. Nothing is saved until AddNewSubQuestion is called.
    /// </summary>
    public SurveyTestSubQuestionDTO CreateNewSubQuestion(int surveyId, int parentChoiceId, int initialQuestionTypeId)
    {
      var returnValue = new SurveyTestSubQuestionDTO
      {
        SubSurveyTestId = surveyId,
        SubParentChoiceId = parentChoiceId,
        SubQuestionTypeId = initialQuestionTypeId
      };
      return returnValue;
    }

    /// <summary>
    /// Source 0 reads the list from the cache under key, and any other value loads it from the
    /// database by choiceId. A non-zero source with a null choiceId throws at choiceId.Value. The
    /// list is also returned through returnList.
    /// </summary>
    public Dictionary<string, string> GetSubQuestionListAsDict(string key, int source, out List<SurveyTestSubQuestionDTO> returnList, int? choiceId = null)
    {
      if (source == 0)//Cache
      {
        object objectList = NCache.Current.Get(key);
        // A cache miss gives an empty list and an empty dictionary, not an error.
        if (objectList == null)
        {
          returnList = new List<SurveyTestSubQuestionDTO>();
        }
        else
        {
          // Throws InvalidCastException if something other than a List<SurveyTestSubQuestionDTO>
          // is stored under the key.
          returnList = (List<SurveyTestSubQuestionDTO>)objectList;
        }
      }
      else
      {//DB
        returnList = new List<SurveyTestSubQuestionDTO>();
        IList<SurveyTestSubQuestionEntity> questionEntities = SurveyTestDAO.GetSubQuestionsOfChoice(choiceId.Value);
        foreach (var entity in questionEntities)
        {
          returnList.Add(new SurveyTestQuestionMapper().EntityToSubQuestionDto(entity));
        }
      }

      Dictionary<string, string> dictionary = new Dictionary<string, string>();
      foreach (var listItem in returnList)
      {
        // Cached items are keyed by SubQuestionOrder and database items by SubQuestionId.
        // Dictionary.Add throws if two items share the same key.
        if (source == 0)
          dictionary.Add(listItem.SubQuestionOrder + "", listItem.SubHtmlDesc);
        else
          dictionary.Add(listItem.SubQuestionId + "", listItem.SubHtmlDesc);
      }

      return dictionary;
    }

    /// <summary>
    /// Example: survey 5 with choice 12 gives "5_&lt;SubUID&gt;_12". The same three values always
    /// give the same cache key.
    /// </summary>
    public string GetSubQuestionListKey(SurveyTestSubQuestionDTO current)
    {
      string returnValue = current.SubSurveyTestId + "_" + current.SubUID + "_" + current.SubParentChoiceId;
      return returnValue;
    }

    public void AddNewSubQuestion(SurveyTestSubQuestionDTO current)
    {
      var entity = new SurveyTestQuestionMapper().DtoToSubQuestionEntity(current);
      SurveyTestDAO.AddNewSubQuestion(entity);
    }
    
    public void UpdateSubQuestion(SurveyTestSubQuestionDTO current)
    {
      var entity = new SurveyTestQuestionMapper().DtoToSubQuestionEntity(current);
      SurveyTestDAO.UpdateSubQuestion(entity);
    }
    
    public List<SurveyTestSubQuestionDTO> GetSubQuestionsOfChoice(int choiceId)
    {
      List<SurveyTestSubQuestionDTO> returnList = new List<SurveyTestSubQuestionDTO>();

      IList<SurveyTestSubQuestionEntity> questionEntities = SurveyTestDAO.GetSubQuestionsOfChoice(choiceId);
      foreach (var entity in questionEntities)
      {
        returnList.Add(new SurveyTestQuestionMapper().EntityToSubQuestionDto(entity));
      }

      return returnList;
    }
    /// <summary>
    /// For each sub-question this makes one DAO conversion call and then one choice lookup by the
    /// resulting QuestionId. Cost grows with the number of sub-questions.
    /// </summary>
    public List<SurveyTestQuestionDTO> GetSubQuestionList(int surveyTestId, int choiceId)
    {
      List<SurveyTestQuestionDTO> returnList = new List<SurveyTestQuestionDTO>();
      var subQuestions = GetSubQuestionsOfChoice(choiceId);
      foreach (var subQuestion in subQuestions)
      {
        var entity = new SurveyTestQuestionMapper().DtoToSubQuestionEntity(subQuestion);
        var questionEntity = SurveyTestDAO.ConvertToQuestion(surveyTestId, choiceId, entity);
        var questionDTO = new SurveyTestQuestionMapper().EntityToDto(questionEntity);
        // The choice list is loaded here because EntityToDto does not fill it.
        questionDTO.ChoiceList = new SurveyTestChoiceBusiness().GetChoicesOfQuestion(questionEntity.QuestionId);
        returnList.Add(questionDTO);
      }

      return returnList;
    }
    #endregion

  }
}
