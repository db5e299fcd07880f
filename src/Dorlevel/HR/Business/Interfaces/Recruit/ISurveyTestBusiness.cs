using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Net.Mail;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.SurveyTest;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.SurveyTest;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface ISurveyTestBusiness
    {
        SurveyTestDetailDTO GetSurveyTest(int surveyTestId, int accountId);
        List<SurveyTestQuestionDetailDTO> GetQuestionsAndAnswers(int surveyTestId);
        List<SurveyTestAnswerDetailDTO> GetAnswersByAccountId(int accountId, int surveyTestId);
        SurveyTestDetailDTO GetSubQuestionAndAnswers(int accountId, int surveyId, int choiceId, string questionNumber);
        List<SurveyTestQuestionDetailDTO> GetSubQuestionsByChoiceId(int choiceId);
        List<SurveyTestQuestionDetailDTO> FillSubChoiceAndGetDto(List<SurveyTestSubQuestionDetailDTO> subQuestionList);
        SurveyTestQuestionDetailDTO GetConvertedQuestion(int surveyTestId, int choiceId, SurveyTestSubQuestionDetailEntity subQuestion);
        SurveyTestQuestionDetailDTO GetSubQuestion(SurveyTestSubQuestionDetailDTO dto);
        List<SurveyTestSubQuestionDetailDTO> GetSubQuestionsOfChoice(int choiceId);
        void DeleteAssignment(int surveyTestId, int accountId);
        int CreateGetAssignmentId(int accountId, int surveyTestId, int evaluationId);
        int GetAppTraId(int accountId, int advertisementId);
        List<SurveyTestQuestionDetailDTO> GetQuestionList(int surveyTestId);
        List<SurveyTestChoiceDetailDTO> GetChoiceList(long questionId);
        List<SurveyTestQuestionDetailDTO> FillChoice(List<SurveyTestQuestionDetailDTO> questions);
        string GetHeader(int surveyTestId);
        void SaveSurveyTest(int surveyTestId, int assignmentId, int applicationId, string choiceIds, string choiceValues, string complaintValues, bool isCompleted);
        bool IsMandatoryQuestionsAnswered(string choiceValues, string choiceIds, int surveyTestId);
        void SaveOrUpdateWithPoint(SurveyTestEntity surveyTest, double score);
        string GenerateSurveyResults(int surveyTestId, int evaluationId, out string[,] tableData, out double[] meanArray, out string[,] tableDataValues);
        string GetRespondentName(int id);
        IList<SurveyTestAssignmentEntity> GetSurveyEvalList(int surveyTestId, int evaluationId, bool onlyCompletedSurveys = false);
        List<SurveyTestQuestionEntity> GetAllQuestions(int surveyTestId);
        void DeletePreviousAnswersAndSave(int assignmentId, List<SurveyTestAnswerEntity> answerList);
        List<SurveyTestAnswerEntity> GetAnswerList(string[] choiceIdList, string[] choiceValueList, string[] complaintValueList, int assignmentId, int surveyTestId);
        bool IsInList(ArrayList choiceIdsWithSubQuestions, long choiceId);
        int GetQuestionIndexOnArray(List<SurveyTestQuestionEntity> questionList, long questionId);
        SurveyTestDTO GetById(int surveyTestId);
        List<SurveyDashboardDTO> GetAssignedSurveyList(int employeeId);
        SurveyTestFormDTO GetSurveyTestForm(int surveyTestId, int assignmentId);
        void SaveSurveyTestAnswers(SurveyTestFormDTO model);
        void CompleteSurveyTest(SurveyTestFormDTO model);
        int GetSurveyTestIdFromAssignmentId(int assignmentId);
        B2ESurveyViewData GetB2EViewData(int employeeId);
    }
}
