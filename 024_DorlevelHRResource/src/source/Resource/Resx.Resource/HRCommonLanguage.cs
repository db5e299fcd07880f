using Dorlevel.Framework.Resource;
namespace Dorlevel.HR.Resource
{
    [NLanguageResource("Dorlevel.HR.Resource.Resx.HRCommonResx", typeof(Resx.HRCommonResx))]
    public enum LangHRCommon
    {
        CustomApplications,

        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December,

        SJanuary,
        SFebruary,
        SMarch,
        SApril,
        SMay,
        SJune,
        SJuly,
        SAugust,
        SSeptember,
        SOctober,
        SNovember,
        SDecember,

        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,

        SMonday,
        STuesday,
        SWednesday,
        SThursday,
        SFriday,
        SSaturday,
        SSunday,

        Today,
        Daily,
        Weekly,
        Monthly,

        NewEvent,
        Save,
        Cancel,
        Details,
        Edit,
        Delete,
        ConfirmClosing,
        ConfirmDeleting,
        Description,
        TimePeriod,
        FullDay,
        ConfirmRecurring,
        Recurring,
        Disabled,
        Enabled,

        Agenda,

        Date,
        Year,

        CurrentLanguage,
        Turkish,
        English,

        AnUnexpectedErrorOccurredWhileReporting,
        ErrorsException,

        AccountInformation,

        Copyright,
		/// <summary>
        ///	Admin kullanicilari Web üzerinden kullanamaz.
        /// </summary>
        HrAdminLoginError,
		/// <summary>
        ///	Pasif kullanicilar sisteme giris yapamaz.
        /// </summary>
        PassiveUserLoginError, 
        /// <summary>
        ///	Gecersiz bir kullanici girdiniz! Lütfen kullanici adinizi tekrar kontrol ediniz.
        /// </summary>
        InvalidUser,
        /// <summary>
        ///	Kullanici sifrenizi kontrol ediniz.
        /// </summary>
        InvalidPassword, 

        LoginUserInfo, 

        Calendar,

        JPG,
        PDF,
        XLS,
        WebArchive,
        Html40,
        Doc,
        DocX,
        RTF,
        TXT,
        WordML,
        XPS,
        XLSX,
        CSV,
        SpreadSheetML,

        Yes,
        No,
        Unit,
        Text,

        PhonePrefix,
        CountryCode,
        Code,

        StartDate,
        EndDate,
        CountryName,
        Company,
        ReportName,
        GeneralFilters,
        UserName,
        Password,
        Report,
        Rememberme,

        New,
        Months,

        ListingOptions,
        AnRecordWithSameCodeAlreadyExists,
        Surname,
        Name,
        CodeNameWindowName,
        Find,
        Update,
        AddNew,

        Areyousureyouwanttodelete,
        Userinformation,
        Search,
        UserSettings,
        ChangePassword,
        OldPword,
        NewPword,
        Confirm,
        Change,
        Reset,
        FileName,
        GroupName,
        Close,


        Equal,
        NotEqual,

        General,
        NoRecordFoundWithGivenParameters,

        ShowingNRecordsOfTotal,
        Month,
        Add,

        News,
        DynFields,
        ReadMore,
        CodeValueEntryScreen,
        AddPhoto,
        DragAndDropPhoto,
        Person,
        Send,
        ChangePhoto,

        CreateNewReport,
        ShowReport,
        Reports,
        Continue,
        SaveChanges,
        ConfirmNewPassword,
        CurrPassword, 
        NewPassword, 
        Thepasswordshouldconsistofnumbers, 

        AllNotification,
        HasRead,
        HasNotRead,
        Notifications,
        ReadInfo,
        CreateDate,
        ReadDate, 

        //Exchange Helper
        SMTPServerName,
        SMTPUserName, 
        SMTPUserPassword,
        SMTPServerSettings,
        SMTPPort,

        YourSessionHasExpired,

        Phone,
        City,

        Areyousureyouwanttodooperations,
        AuthorizationGroup,
        MyReports,
        Download,
        ////Printing Design 

        PrintingDesign,
        AbsencePrintingDesign,
        DebitPrintingDesign,
        EducationPrintingDesign,
        EmployeePrintingDesign,

        SsoUser, 

        CreationDate,

        ApprovalDefCode,
        ApprovalDefName,
        ApprovalSteps,
        Role,

        OrderNo,
        MaxDurationPeriod,
        DefaultAction,
        SubstitueRole,
        All,
        OneOfAll,
        Majority,

        Approve,
        Reject,
        SendToSubstitueRole,

        Hour,
        Day,

        ProcessTypeApproval,
        Approval,
        ApprovalDef, 
        ProcessType,
        ApprovalType,
        ApprovalScope,
        ScopeValue,
        ApprovalDefDesc,

        ExchangeWebService,
        ExchangeServerVersion,
        SaveCopyOfSentMails,

        ////Document Search
        DocumentSearch,
        AdvancedSearch,
        SearchAllTheseWords,
        SearchThisExactWordsOrPhase,
        SearchAnyOfTheseWords,
        SearchNoneOfTheseWords,
        SearchAdvancedTextHelpTip,
        SearchAllTheseWordsHelpTip,
        SearchThisExactWordsOrPhaseHelpTip,
        SearchAnyOfTheseWordsHelpTip,
        SearchNoneOfTheseWordsHelpTip,
        SearchDocumentTableType,
        DocumentSearchMenuText,
        NotStarted,
        InProgress,
        Approved,
        Rejected,
        Completed,
        DoProcess,
        AutoApproved,
        AutoRejected,
        Expired,
        DocumentName,
        DocumentSearchResult,

        CodeCanNotNull,
        TemplateNameCanNotNull,
        TemplateAlreadyExist,
        BeginDateCantBeGreaterThenEndDate,
        BeginDateMustBeNewerThenNow,
        TemplateAlreadyExistForThisEntity,
        CustomPrintDesign,
        ParameterName,
        ParameterValue,
        CustomPrintDesignName,
        ProcessEmployee,

        Min,
        Max,
        Detail,
        DoCancel,
        RequestStatus,

        ErrorMessageForDeleteOperation,
        Select,
        ////Prize / Punishment Reason 
        PrizePunishmentReasonCode,
        PrizePunishmentReason,

        CommonOnCompanies,
        CompanySpesific,
        CommonAndSpesificCompanies,
        SearchDocumentCompanyFilter,
        Loading,
        Processing,
        DocumentSearchEngineSettings,
        DocumentSearchEngineSyncronizeIndex,
        DocumentSearchEngineOptimizeIndex,
        IndexFolderDirectoryPath,
        SearchIsEnabled,

        CopyrightLogo,
        ExceptionOccuredDuringTheReport,

        //New Report
        NRLMyReports,
        NRLReport,
        NRLReportTool,
        NRLReportService,
        NRLReportDesing,
        NRLReportName,
        NRLReportDesc,
        NRLReportSettings,
        NRLReportParameter,
        NRLReportExecutionType,
        NRLReportMicrosoft,
        NRLReportFYI,
        NRLReportRenderType,
        NRLReportDataType,

        //Integration
        OrganizationItemIntegration,
        OrganizationItemIntegrationMessage,
        OrganizationItemIntegrationWorksOnlyOnTimeMessage,

        DataConversion,

        ////License
        LicenseInfo,

        LogoLicenseExpiredWarning,
        LogoLicenseExpiredWithAllowedWarning,
        LogoLicenseGoingToExpireWarning,
        LogoLicenseNotFoundWarning,
        NotALogoProductWarning,

        LogoLicenseTypeForChannel,
        LogoLicenseTypeForEducation,
        LogoLicenseTypeForDemo,
        LogoLicenseTypeForSolutionPartner,

        ////Holiday
        FirmCalendarName,
        OfficialHoliday,
        ReligiousHoliday,
        SpecialHoliday,
        Weekend,
        HolidayType,
        InUse,
        HolidayisAlreadyExist,
        DurationIsRequired,
        ThereIsNoPayrollInfo,
        PublishAdvForChoosenRequest,
        ChoosePersonel,
        AddLanguage,
        ParticipationSituation,

        ThereIsNoAbcencePlanForChoosenPeriod,

        //Report
        NetHREmployeePortal,

        //Suggestion
        MySuggestions,

        LogoHRSystem,
        ClickForTransactions,

        PerformanceOperations,
        CompleteGoalEnteringProcess,
        CompleteRankAssignmentProcess,
        CompletePerformanceEvaluationProcess,
        YouHavePersonToEvaluate,
        PersonExist,

        ////Notifications
        RegisteredInfo,
        ChangedInformations,

        ZoomOut,
        ZoomIn,
        AbsenceRecover,
        AbsenceConvertion,
        AbsenceDataRecover,
        AbsenceDataRecoverDesc,
        AbsenceDataRecoverDescOperationCannot,
        Review,

        MaterialTracking,
        SuggestionSituation,
        SuggestionCommittees,
        SuggestionCategories,
        DebitTemplates,
        NDF,
        MaterialRepository,
        CommitteeName,

        DontHaveAuthorizationToSaveUserRights,
        HasReminder,
        DayForReminder,
        ReminderHour,
        CannotUseMutliLang,
        CannotUndoMutliLangUsage,
        And,
        Or,

        DetermineCriteria,
        DeterminedCriterias,
        Criteria,

        CreateProfileResult,

        ProgressInOperationMightTakeaTime,
        ProfileDatasWillBeCreated,
        QualityEvaluationValueCannotBeUnderZero,
        CompetenceEndValueCannotBeUnderZero,
        CompetenceEndValueCannotBeUnderBeginValue,

        CodeNotIncludeSpecialCharacters,
        CodeAreRequired,

        MainRegion,
        DateRange,

        HasBeenRequested,
        TL,
        WithReason,
        TypeIn,
        ByName,

        AtLeastOneLocationTypeIsRequired,
        LocationType,

        //Document Viewer
        PleaseCheckWithYourSystemAdministratorForViewDocument,

        ApprovalRemainderSet,
        HowLongBeforeSendRemainderMail,
        ApprovalRemainderMail,
        ApprovalMailTemplate,


        UseSSL,
        InformReleatedEmployee,

        ApprovalInformAcceptMail,
        ApprovalInformRejectMail,
        ApprovalInformMail

    }
}
