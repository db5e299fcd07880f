namespace Dorlevel.HR.Resource
{
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Resource.Resx;

    [NLanguageResource("Dorlevel.HR.Resource.Resx.SurveyTestResx", typeof(SurveyTestResx))]
    public enum LangSurveyTest
    {
        Survey,

        Test,

        SurveyList,

        CopySurvey,

        CompleteSurvey,

        UnPublishSurvey,

        PublishSurvey,

        SurveyAssignment,

        SurveyCategory,

        NewSurvey,

        EditSurvey,

        Results,

        Detail,

        SurveyName,

        Score,

        MaxScore,

        MinScore,

        AssignmentCount,

        Status,

        CompletedAssignmentCount,

        AssignedSurveys,

        SurveyChannel,

        Header,

        SurveyTest,

        DateError,

        SurveyQuestions,

        NewSurveyQuestion,

        QuestionWeight,

        QuestionType,

        OnlyOneChoiceMsg,

        Choices,

        AddNewQuestion,

        SurveyQuestionUpdateMsg,

        Complaint,

        AddSubQuestion,

        MultiSelectMsg,

        FreeTextMsg,

        SurveySubQuestionTitle,

        MissingChoiceError,

        MissingQuestionDescError,

        AtLeastOneChoiceMsg,

        ConnectionError,

        RelatedUser,

        SurveyOwner,

        EditSurveyInformations,

        SurveyOrderMenuMsg,

        QuestionNotFoundMsg,

        QuestionDeleteMsg,

        SaveQuestionOrderChanges,

        SubQuestion,

        AllAssignedSurveys,

        AssignedSurveysToMe,

        Customer,

        AnyEmailError,

        Operation,

        RelatedInfo,

        ResponseType,

        SendSurvey,

        SurveyNotFoundError,

        SurveyTestBeforeDateError,

        SurveyTestAfterDateError,

        SurveyTestUnPublishedError,

        SurveyNotAssignedError,

        SurveyDoesNotMatchedError,

        SurveyAlreadyCompletedError,

        SaveSurveyAnswers,

        SurveyIsCompleted,

        SurveyEvalConfirmMessage,

        SurveyAnswersSaved,

        RelatedPerson,

        Mean,

        TotalScore,

        MeanCustScore,

        Completed,

        Continues,

        SaveAsExcellFile,

        AssignedParty,

        ResponseByParty,

        ResponseByTarget,

        UserCredentialsError,

        SureToDeleteSurveyMsg,

        SurveyDeleteErrMsg,

        UnPublished,

        Published,

        AnyChoiceError,

        QuestionTextError,

        SubQuestionListForThisChoice,

        SaveAndNew,

        RelatedObjectType,

        SurveyInstance,

        SurveyInstanceName,

        Content,

        SurveyImplementation,

        AddNewPerson,

        SurveyImplementationName,

        SurveyInstanceError,

        SurveyAssignmentError,

        WarningMessageStartAndEndDate,

        AssignmentDate,

        ViewAssignedPersons,

        Respondent,

        Question,

        Reply,

        ErrorMessageForSurveyTestInsertAndUpdateOperation,

        ErrorMessageForObjectIdSelection,

        HiddenUser,

        DeleteSelectedSurveys,

        SurveyDate,

        WarningMessageWrongDates,

        SurveyCategoryCantBeNull,

        SurveyChannelCantBeNull,

        SurveyNameCantBeNull,

        AddSurveyFailed,

        SurveyAnswersWillbeDeleted,

        QuestionContainsSubQuestion,

        SurveyTestReport,

        DateTextMsg,
    }
}
