// Where the sub-question screen (SurveyController.AddSubQuestion) takes a choice's sub-questions from: SurveyTestQuestionBusiness.GetSubQuestionListAsDict reads source 0 from the cache of the question being edited, any other from the database.
namespace Dorlevel.HR.SurveyTest.Controllers
{
    public enum NSubQuestionSourceTypes
    {
        CurrentQuestionChoice = 0
    }
}
