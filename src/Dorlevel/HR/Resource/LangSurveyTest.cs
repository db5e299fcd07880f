/*
 * Declares the survey and test label keys of the HR module as an enum, and its attribute pairs the
 * enum with a resource name string and the SurveyTestResx type. The members carry no logic, so
 * each is just a named integer constant whose value comes from its position or from an explicit
 * assignment. The numbering has three runs: implicit values from zero, an explicitly numbered
 * block that starts where the implicit run ends, and two trailing implicit members that continue
 * after the last explicit value.
 */
namespace Dorlevel.HR.Resource
{
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Resource.Resx;

    [NLanguageResource("Dorlevel.HR.Resource.Resx.SurveyTestResx", typeof(SurveyTestResx))]
    public enum LangSurveyTest
    {
        /// <summary>
        /// Survey takes the value 0, and each following member without an initializer is one
        /// higher, so by position DateTextMsg ends up as 116.
        /// </summary>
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
        /// <summary>
        /// The explicit 117 is the next number after DateTextMsg, so the numbering has no gap.
        /// Adding or removing a member above shifts every implicit value before this line. An
        /// insertion would make DateTextMsg equal 117 as well, so two names would share one value,
        /// which C# accepts without error and which makes Enum.ToString on that value return either
        /// name.
        /// </summary>
        AccountAverage = 117,
        AccountAverageText = 118,
        Achieved = 119,
        ApiAssignmentEntityNotFound = 120,
        ApiNotAnsweredMandatoryQuestionsError = 121,
        ApiNotFoundSurveyFromSurveyId = 122,
        ApiSaveAnswerFailMessage = 123,
        ApiSurveyDateInvalid = 124,
        ApiSurveyOutOfDate = 125,
        ApiWorkMailNotFound = 126,
        Apply = 127,
        Assigned = 128,
        AssignmentEntityDoesNotMatchSurvey = 129,
        Average = 130,
        CategoryCode = 131,
        ChannelCode = 132,
        DateInterval_WarningMessage = 133,
        ErrorSurveyAdmin = 134,
        Evaluation = 135,
        FollowUpQuestion = 136,
        HideEmployee = 137,
        HtmlHeader = 138,
        LBL_SURVEY_DOESNT_STARTED = 139,
        LBL_SURVEY_ENDED = 140,
        LBL_SURVEY_NOT_CREATED = 141,
        MSG_INCORRECT_SURVEY_ASSIGNMENT_ID = 142,
        MSG_SURVEY_ASSIGNMENT_NOT_FOUND = 143,
        Means = 144,
        MesajAnketInaniciCategoryDoldurun = 145,
        MesajAnketInaniciChannelDoldurun = 146,
        MesajAnketInaniciEkleDoldurun = 147,
        ModuleTitle = 148,
        ObjectId_required = 149,
        ObjectType = 150,
        PageTitle = 151,
        Performance = 152,
        QuestionOrderIndexError = 153,
        Result = 154,
        SaveSurveyError = 155,
        SendMail = 156,
        SoruSayisi = 157,
        StartDateMustBeBeforeEndDate = 158,
        SubQuestionNoAnswerError = 159,
        SubQuestionNoDescriptionError = 160,
        SubQuestionOf = 161,
        SurveyDescription = 162,
        SurveyPageTitle = 163,
        SurveyProcesses = 164,
        SurveyRelatedObject = 165,
        SurveyTestCantDelete_Error = 166,
        SurveyTestId = 167,
        SurveyTestImplementedAssignment_Error = 168,
        SurveyTestSurveys = 169,
        SurveyType = 170,
        TXT_Respondent = 171,
        Title = 172,
        ToBeAnsweredDependingOnTheChoice = 173,
        /// <summary>
        /// C# identifiers are case-sensitive, so these lowercase, underscore-prefixed members are
        /// separate from CategoryCode, ChannelCode, HiddenUser, HtmlHeader and SurveyTestId above
        /// and have their own values; for example _categorycode is 174 while CategoryCode is 131.
        /// </summary>
        _categorycode = 174,
        _channelcode = 175,
        _hiddenuser = 176,
        _htmlheader = 177,
        _relateduserid = 178,
        _surveytestid = 179,
        frmSurveyTestTitle = 180,

        /// <summary>
        /// Without initializers these continue from frmSurveyTestTitle = 180, so
        /// AssignmentSurveyTextWaiting is 181 and AssignmentSurveyTestCompleted is 182; their
        /// values depend on whichever explicit member sits just before them.
        /// </summary>
        AssignmentSurveyTextWaiting,

        AssignmentSurveyTestCompleted,
    }
}
