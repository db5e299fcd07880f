using System.Collections;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.SurveyTest;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Provides methods for working with SurveyTest.
    /// </summary>
    public interface ISurveyTestRepository : IBaseRepository
    {
        /// <summary>
        /// Survey ids are ints here, while question ids are longs in GetQuestions and GetChoices.
        /// </summary>
        string GetHeader(int surveyTestId);

        /// <summary>
        /// Gets respondant name
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        string GetRespondentName(int id);

        /// <summary>
        /// Check if advertisement has survey
        /// </summary>
        /// <param name="advertisementId">TE_NAME</param>
        /// <returns></returns>
        bool AdvertisementHasSurvey(int advertisementId);
        /// <summary>
        /// Takes a concrete List rather than an IList and returns a bool result for the assignment.
        /// </summary>
        bool DeletePreviousAnswersAndSave(int assignmentId, List<SurveyTestAnswerEntity> answerList);
        /// <summary>
        /// Also takes an evaluation id, while GetAssignmentId looks up by account and survey only.
        /// </summary>
        int CreateGetAssignmentId(int accountId, int surveyTestId, int evaluationId);
        int GetAssignmentId(int accountId, int surveyTestId);
        void SaveOrUpdateWithPoint(SurveyTestEntity surveyTest, double score);
        void UpdateAssignStatusById(int assignmentId, int statusId);
        void DeleteAssignment(int surveyTestId, int accountId);
        SurveyTestEvalEntity GetEvaluationByAdvertisementId(int advertisementId);
        SurveyTestAssignmentEntity GetAssignmentById(int assignmentId);
        SurveyTestEntity GetById(int surveyTestId);
        /// <summary>
        /// questionId is optional and defaults to -1.
        /// </summary>
        IList<SurveyTestQuestionEntity> GetQuestions(int surveyTestId, long questionId = -1);
        IList<SurveyTestChoiceEntity> GetChoices(long questionId);
        /// <summary>
        /// Takes the assignment id as a long, while the other assignment methods take an int. An
        /// int argument converts implicitly.
        /// </summary>
        IList<SurveyTestAnswerEntity> GetAnswers(long assignmentId);
        IList<SurveyTestQuestionEntity> GetSubQuestionsByChoiceId(int choiceId);
        /// <summary>
        /// The default is false, so callers wanting only completed surveys must pass true.
        /// </summary>
        IList<SurveyTestAssignmentEntity> GetSurveyEvaluationList(int surveyTestId, int evaluationId, bool onlyCompletedSurveys = false);
        IList<SurveyTestAssignmentEntity> GetAssignedSurveyList(int employeeId);
        /// <summary>
        /// Returns a non-generic ArrayList, so its items must be cast when read.
        /// </summary>
        ArrayList GetChoiceIdsWithSubQuestion(int surveyTestId);
        int GetAnsweredParentQuestionCount(int surveyTestId, int assignmentId);
    }
}
