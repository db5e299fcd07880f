namespace Dorlevel.HR.Resource {
    using Dorlevel.Framework.Resource;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// 
    /// Updating guide:
    /// Do not remove any enum value once added. 
    /// Add new values with target Resource .resx files 
    /// </summary>
    [NLanguageResource("Dorlevel.HR.Resource.Resx.AbsenceResx", typeof(Dorlevel.HR.Resource.Resx.AbsenceResx))]
    public enum LangAbsence
	{
        //Please enter new value here or document end of this file
        /// <summary>
        /// Absence
        /// </summary>
        Absence=0,
        /// <summary>
        /// AbsenceParameters
        /// </summary>
        AbsenceParameters=1,
        /// <summary>
        /// DefinitionType
        /// </summary>
        DefinitionType=2,
        /// <summary>
        /// GroupCode
        /// </summary>
        GroupCode=3,
        /// <summary>
        /// Code1
        /// </summary>
        Code1=4,
        /// <summary>
        /// Code2
        /// </summary>
        Code2=5,
        /// <summary>
        /// Code3
        /// </summary>
        Code3=6,
        /// <summary>
        /// Code4
        /// </summary>
        Code4=7,
        /// <summary>
        /// Code5
        /// </summary>
        Code5=8,
        /// <summary>
        /// Code6
        /// </summary>
        Code6=9,
        /// <summary>
        /// Code7
        /// </summary>
        Code7=10,
        /// <summary>
        /// Code8
        /// </summary>
        Code8=11,
        /// <summary>
        /// MainRegion
        /// </summary>
        MainRegion=12,
        /// <summary>
        /// SubRegion
        /// </summary>
        SubRegion=13,
        /// <summary>
        /// OrganisationalSection
        /// </summary>
        OrganisationalSection=14,
        /// <summary>
        /// Department
        /// </summary>
        Department=15,
        /// <summary>
        /// OrganisationalUnit
        /// </summary>
        OrganisationalUnit=16,
        /// <summary>
        /// Position
        /// </summary>
        Position=17,
        /// <summary>
        /// EmployeeCollarType
        /// </summary>
        EmployeeCollarType=18,
        /// <summary>
        /// AbsenceType
        /// </summary>
        AbsenceType=19,
        /// <summary>
        /// ViewType
        /// </summary>
        ViewType=20,
        /// <summary>
        /// CalculationType
        /// </summary>
        CalculationType=21,
        /// <summary>
        /// DefinitionTypeValue
        /// </summary>
        DefinitionTypeValue=22,
        /// <summary>
        /// MinValue
        /// </summary>
        MinValue=23,
        /// <summary>
        /// MaxValue
        /// </summary>
        MaxValue=24,
        /// <summary>
        /// DayValue
        /// </summary>
        DayValue=25,
        /// <summary>
        /// CalculationDate
        /// </summary>
        CalculationDate=26,
        /// <summary>
        /// ShowOnB2E
        /// </summary>
        ShowOnB2E=27,
        /// <summary>
        /// TimePeriod
        /// </summary>
        TimePeriod=28,
        /// <summary>
        /// ReasonCode
        /// </summary>
        ReasonCode=29,
        /// <summary>
        /// UnPaid
        /// </summary>
        UnPaid=30,
        /// <summary>
        /// PaidUnPaid
        /// </summary>
        PaidUnPaid=31,
        /// <summary>
        /// AbsenceCode
        /// </summary>
        AbsenceCode=32,
        /// <summary>
        /// AbsenceName
        /// </summary>
        AbsenceName=33,
        /// <summary>
        /// Mandatory
        /// </summary>
        Mandatory=34,
        /// <summary>
        /// MaxUsageControl
        /// </summary>
        MaxUsageControl=35,
        /// <summary>
        /// Paid
        /// </summary>
        Paid=36,
        /// <summary>
        /// ReasonsConnectedWithAbsenceType
        /// </summary>
        ReasonsConnectedWithAbsenceType=37,
        /// <summary>
        /// AbsenceReasonCode
        /// </summary>
        AbsenceReasonCode=38,
        /// <summary>
        /// AbsenceReasonDescription
        /// </summary>
        AbsenceReasonDescription=39,
        /// <summary>
        /// EarnedLeave
        /// </summary>
        EarnedLeave=40,
        /// <summary>
        /// EarnedDate
        /// </summary>
        EarnedDate=41,
        /// <summary>
        /// EarnedDay
        /// </summary>
        EarnedDay=42,
        /// <summary>
        /// YourAddRequestCauseAnErrorOndatabase
        /// </summary>
        YourAddRequestCauseAnErrorOndatabase=43,
        /// <summary>
        /// YourDeleteRequestCauseAnErrorOndatabase
        /// </summary>
        YourDeleteRequestCauseAnErrorOndatabase=44,
        /// <summary>
        /// YourEditRequestCauseAnErrorOndatabase
        /// </summary>
        YourEditRequestCauseAnErrorOndatabase=45,
        /// <summary>
        /// EarnedLeaveList
        /// </summary>
        EarnedLeaveList=46,
        /// <summary>
        /// HRAbsenceOperations
        /// </summary>
        HRAbsenceOperations=47,
        /// <summary>
        /// List
        /// </summary>
        List=48,
        /// <summary>
        /// UsedLeave
        /// </summary>
        UsedLeave=49,
        /// <summary>
        /// AddNewLeave
        /// </summary>
        AddNewLeave=50,
        /// <summary>
        /// AddNewEarnedLeave
        /// </summary>
        AddNewEarnedLeave=51,
        /// <summary>
        /// All
        /// </summary>
        All=52,
        /// <summary>
        /// Duration
        /// </summary>
        Duration=53,
        /// <summary>
        /// Date
        /// </summary>
        Date=54,
        /// <summary>
        /// PhoneDuringLeave
        /// </summary>
        PhoneDuringLeave=55,
        /// <summary>
        /// AddressDuringLeave
        /// </summary>
        AddressDuringLeave=56,
        /// <summary>
        /// MandatoryFieldsError
        /// </summary>
        MandatoryFieldsError=57,
        /// <summary>
        /// EarnedLeaveOperations
        /// </summary>
        EarnedLeaveOperations=58,
        /// <summary>
        /// ListOfEarnedLeave
        /// </summary>
        ListOfEarnedLeave=59,
        /// <summary>
        /// ExecuteEarnedLeave
        /// </summary>
        ExecuteEarnedLeave=60,
        /// <summary>
        /// YouCanEnterLeaveForEmployees
        /// </summary>
        YouCanEnterLeaveForEmployees=61,
        /// <summary>
        /// ThisScreanIsAListOfEarnedLeave
        /// </summary>
        ThisScreanIsAListOfEarnedLeave=62,
        /// <summary>
        /// EarnedLeaveServiceWorkedSuccessfully
        /// </summary>
        EarnedLeaveServiceWorkedSuccessfully=63,
        /// <summary>
        /// AbsenceDefinition
        /// </summary>
        AbsenceDefinition=64,
        /// <summary>
        /// DefinitionOfAbsenceCalculation
        /// </summary>
        DefinitionOfAbsenceCalculation=65,
        /// <summary>
        /// AbsenceCalculationSheet
        /// </summary>
        AbsenceCalculationSheet=66,
        /// <summary>
        /// AreYouSureToUpdateAbsenceTypeCode
        /// </summary>
        AreYouSureToUpdateAbsenceTypeCode=67,
        /// <summary>
        /// UpdatingTheDefinitionOfAbsenceType
        /// </summary>
        UpdatingTheDefinitionOfAbsenceType=68,
        /// <summary>
        /// WarningForMaxUsageControl
        /// </summary>
        WarningForMaxUsageControl=69,
        /// <summary>
        /// SavingAbsenceRequest
        /// </summary>
        SavingAbsenceRequest=70,
        /// <summary>
        /// ErrorForMaxUsageControl
        /// </summary>
        ErrorForMaxUsageControl=71,
        /// <summary>
        /// EnterAbsence
        /// </summary>
        EnterAbsence=72,
        /// <summary>
        /// AbsenceReason
        /// </summary>
        AbsenceReason=73,
        /// <summary>
        /// EnterEarnedLeave
        /// </summary>
        EnterEarnedLeave=74,
        /// <summary>
        /// TurnOver
        /// </summary>
        TurnOver=75,
        /// <summary>
        /// EarnedLeaveType
        /// </summary>
        EarnedLeaveType=76,
        /// <summary>
        /// AbsenteeRecordForSaturday
        /// </summary>
        AbsenteeRecordForSaturday=77,
        /// <summary>
        /// AbsenceSettings
        /// </summary>
        AbsenceSettings=78,
        /// <summary>
        /// UseNETIKSAbsenteeScreans
        /// </summary>
        UseNETIKSAbsenteeScreans=79,
        /// <summary>
        /// EarlyEarnedLeaveDate
        /// </summary>
        EarlyEarnedLeaveDate=80,
        /// <summary>
        /// RuleDefinition
        /// </summary>
        RuleDefinition=81,
        /// <summary>
        /// CanNotBeDeletedAbsenceType
        /// </summary>
        CanNotBeDeletedAbsenceType=82,
        /// <summary>
        /// EarlyEarnedLeave
        /// </summary>
        EarlyEarnedLeave=83,
        /// <summary>
        /// Legal
        /// </summary>
        Legal=84,
        /// <summary>
        /// SendingAbsenceBook
        /// </summary>
        SendingAbsenceBook=85,
        /// <summary>
        /// SendEMail
        /// </summary>
        SendEMail=86,
        /// <summary>
        /// AbsenceBook
        /// </summary>
        AbsenceBook=87,
        /// <summary>
        /// ErrorSendingEMail
        /// </summary>
        ErrorSendingEMail=88,
        /// <summary>
        /// Denied
        /// </summary>
        Denied=89,
        /// <summary>
        /// MustEnterCodeOrNameFields
        /// </summary>
        MustEnterCodeOrNameFields=90,
        /// <summary>
        /// ControlThePayrollAbsentee
        /// </summary>
        ControlThePayrollAbsentee=91,
        /// <summary>
        /// WarningForControlThePayrollAbsentee
        /// </summary>
        WarningForControlThePayrollAbsentee=92,
        /// <summary>
        /// Add
        /// </summary>
        Add=93,
        /// <summary>
        /// Delete
        /// </summary>
        Delete=94,
        /// <summary>
        /// Update
        /// </summary>
        Update=95,
        /// <summary>
        /// YourConsolidationRequestCauseAnErrorOndatabase
        /// </summary>
        YourConsolidationRequestCauseAnErrorOndatabase=96,
        /// <summary>
        /// WeeklyRestDay
        /// </summary>
        WeeklyRestDay=97,
        /// <summary>
        /// Monday
        /// </summary>
        Monday=98,
        /// <summary>
        /// Tuesday
        /// </summary>
        Tuesday=99,
        /// <summary>
        /// Wednesday
        /// </summary>
        Wednesday=100,
        /// <summary>
        /// Thursday
        /// </summary>
        Thursday=101,
        /// <summary>
        /// Friday
        /// </summary>
        Friday=102,
        /// <summary>
        /// Saturday
        /// </summary>
        Saturday=103,
        /// <summary>
        /// Sunday
        /// </summary>
        Sunday=104,
        /// <summary>
        /// EnterDateRange
        /// </summary>
        EnterDateRange=105,
        /// <summary>
        /// EarnedEndDate
        /// </summary>
        EarnedEndDate=106,
        /// <summary>
        /// SelectionForAbsenceBook
        /// </summary>
        SelectionForAbsenceBook=107,
        /// <summary>
        /// ControlAbsenteeDayCount
        /// </summary>
        ControlAbsenteeDayCount=108,
        /// <summary>
        /// ErrorMessageDayCount
        /// </summary>
        ErrorMessageDayCount=109,
        /// <summary>
        /// DailyHourly
        /// </summary>
        DailyHourly=110,
        /// <summary>
        /// Daily
        /// </summary>
        Daily=111,
        /// <summary>
        /// Hourly
        /// </summary>
        Hourly=112,
        /// <summary>
        /// Nothing
        /// </summary>
        Nothing=113,
        /// <summary>
        /// DailyHourlyUsedAbsentee
        /// </summary>
        DailyHourlyUsedAbsentee=114,
        /// <summary>
        /// ErrorMsgHourlyUsedAbsentee
        /// </summary>
        ErrorMsgHourlyUsedAbsentee=115,
        /// <summary>
        /// ErrorMsgDailyUsedAbsentee
        /// </summary>
        ErrorMsgDailyUsedAbsentee=116,
        /// <summary>
        /// AbsenceCalcBaseDate
        /// </summary>
        AbsenceCalcBaseDate=117,
        /// <summary>
        /// EarnedHour
        /// </summary>
        EarnedHour=118,
        /// <summary>
        /// EarnedMinute
        /// </summary>
        EarnedMinute=119,
        /// <summary>
        /// HourValue
        /// </summary>
        HourValue=120,
        /// <summary>
        /// Value
        /// </summary>
        Value=121,
        /// <summary>
        /// Unit
        /// </summary>
        Unit=122,
        /// <summary>
        /// Hour
        /// </summary>
        Hour=123,
        /// <summary>
        /// Day
        /// </summary>
        Day=124,
        /// <summary>
        /// EarnedTime
        /// </summary>
        EarnedTime=125,
        /// <summary>
        /// Minute
        /// </summary>
        Minute=126,
        /// <summary>
        /// DailyHourlyMinuteUsedAbsentee
        /// </summary>
        DailyHourlyMinuteUsedAbsentee=127,
        /// <summary>
        /// DailyHourlyMinute
        /// </summary>
        DailyHourlyMinute=128,
        /// <summary>
        /// DailyMinute
        /// </summary>
        DailyMinute=129,
        /// <summary>
        /// HourlyMinute
        /// </summary>
        HourlyMinute=130,
        /// <summary>
        /// WarningInvalidMinuteValue
        /// </summary>
        WarningInvalidMinuteValue=131,
        /// <summary>
        /// ErrorForDuration
        /// </summary>
        ErrorForDuration=132,
        /// <summary>
        /// DemandantName
        /// </summary>
        DemandantName=133,
        /// <summary>
        /// RangeOverlap
        /// </summary>
        RangeOverlap=134,
        /// <summary>
        /// CheckFieldsValue
        /// </summary>
        CheckFieldsValue=135,
        /// <summary>
        /// AbsenceCustomPrintDesign
        /// </summary>
        AbsenceCustomPrintDesign=136,
        /// <summary>
        /// AbsenceCustomDesignParameter
        /// </summary>
        AbsenceCustomDesignParameter=137,
        /// <summary>
        /// SendEmailToUpperSupervisorForAbsenteeRequest
        /// </summary>
        SendEmailToUpperSupervisorForAbsenteeRequest=138,
        /// <summary>
        /// AbsenteeToBeEarned
        /// </summary>
        AbsenteeToBeEarned=139,
        /// <summary>
        /// AbsenceEarnedLeave
        /// </summary>
        AbsenceEarnedLeave=140,
        /// <summary>
        /// ReasonCodeRequired
        /// </summary>
        ReasonCodeRequired=141,
        /// <summary>
        /// ReasonCodeRequiredError
        /// </summary>
        ReasonCodeRequiredError=142,
        /// <summary>
        /// AbsenceTypeError
        /// </summary>
        AbsenceTypeError=143,
        /// <summary>
        /// SameCodeAlreadyExist
        /// </summary>
        SameCodeAlreadyExist=144,
        /// <summary>
        /// NameIsNullError
        /// </summary>
        NameIsNullError=145,
        /// <summary>
        /// EarnedUsedRemainingDays
        /// </summary>
        EarnedUsedRemainingDays=146,
        /// <summary>
        /// AbsenteeRequestReport
        /// </summary>
        AbsenteeRequestReport=147,
        /// <summary>
        /// AbsenteeRequestReportParameter
        /// </summary>
        AbsenteeRequestReportParameter=148,
        /// <summary>
        /// ThereIsNoActivityEntityWithThisAbsenceType
        /// </summary>
        ThereIsNoActivityEntityWithThisAbsenceType=149,
        /// <summary>
        /// ClosedAbsence
        /// </summary>
        ClosedAbsence=150,
        /// <summary>
        /// ClosedAbsenceDate
        /// </summary>
        ClosedAbsenceDate=151,
        /// <summary>
        /// CalculateEarnedLeaveForAll
        /// </summary>
        CalculateEarnedLeaveForAll=152,
        /// <summary>
        /// ThersIsNoAppropiateAbsenceType
        /// </summary>
        ThersIsNoAppropiateAbsenceType=153,
        /// <summary>
        /// ThereIsNoSuitableAbsenceTypeForEmp
        /// </summary>
        ThereIsNoSuitableAbsenceTypeForEmp=154,
        /// <summary>
        /// YouHaveWaitingAbsenteeOperation
        /// </summary>
        YouHaveWaitingAbsenteeOperation=155,
        /// <summary>
        /// InLastMonth
        /// </summary>
        InLastMonth=156,
        /// <summary>
        /// ConfirmChoosen
        /// </summary>
        ConfirmChoosen=157,
        /// <summary>
        /// RejectChoosen
        /// </summary>
        RejectChoosen=158,
        /// <summary>
        /// RejectChoosenConfirmationOfUse
        /// </summary>
        RejectChoosenConfirmationOfUse=159,
        /// <summary>
        /// RollbackRejectionOfChoosenRecods
        /// </summary>
        RollbackRejectionOfChoosenRecods=160,
        /// <summary>
        /// RollbackRejectConfirmationOfChoosenRecods
        /// </summary>
        RollbackRejectConfirmationOfChoosenRecods=161,
        /// <summary>
        /// ConfirmUseOfChoosenAbsentees
        /// </summary>
        ConfirmUseOfChoosenAbsentees=162,
        /// <summary>
        /// EnterUseOfChoosenAbsentees
        /// </summary>
        EnterUseOfChoosenAbsentees=163,
        /// <summary>
        /// RequestDuration
        /// </summary>
        RequestDuration=164,
        /// <summary>
        /// CheckAbsenceMenuControl
        /// </summary>
        CheckAbsenceMenuControl=165,
        /// <summary>
        /// CheckAbsenceMenuFirstControl
        /// </summary>
        CheckAbsenceMenuFirstControl=166,
        /// <summary>
        /// CannotDoAbsenceOperation
        /// </summary>
        CannotDoAbsenceOperation=167,
        /// <summary>
        /// AbsenceDataConvertion
        /// </summary>
        AbsenceDataConvertion=168,
        /// <summary>
        /// AbsenceDataConvertionDescOperationCannot
        /// </summary>
        AbsenceDataConvertionDescOperationCannot=169,
        /// <summary>
        /// AbsenceDataConvertionDesc
        /// </summary>
        AbsenceDataConvertionDesc=170,
        /// <summary>
        /// WarningInvalidHourValue
        /// </summary>
        WarningInvalidHourValue=171,
        /// <summary>
        /// DefinitionOfAbsenceCalculationDetailing
        /// </summary>
        DefinitionOfAbsenceCalculationDetailing=172,
        /// <summary>
        /// AddSheet
        /// </summary>
        AddSheet=173,
        /// <summary>
        /// ThereWasNoCalculationSheetForDefinitionOfAbsenceCalculation
        /// </summary>
        ThereWasNoCalculationSheetForDefinitionOfAbsenceCalculation=174,
        /// <summary>
        /// YouCanContinueAfterAddingCalculationSheet
        /// </summary>
        YouCanContinueAfterAddingCalculationSheet=175,
        /// <summary>
        /// WorkFiveDaysOfWeek
        /// </summary>
        WorkFiveDaysOfWeek=176,
        /// <summary>
        /// ErrorMessageRequestedDurationCount
        /// </summary>
        ErrorMessageRequestedDurationCount=177,
        /// <summary>
        /// DurationInfo
        /// </summary>
        DurationInfo=178,

        /// <summary>
        /// AbsenceForm Print
        /// </summary>
        AbsenceFormPrint=179,

        /// <summary>
        /// Always
        /// </summary>
        Always=180,

        /// <summary>
        /// After Request Approval
        /// </summary>
        AfterRequestApproval=181,

        /// <summary>
        /// After Use Approval
        /// </summary>
        AfterUseApproval=182,

        /// <summary>
        /// AbsenceUsageDaysMustBeBetweenDuration
        /// </summary>
        AbsenceUsageDaysMustBeBetweenDuration=183,
        /// <summary>
        /// Earned
        /// </summary>
        Earned=184,

        /// <summary>
        /// Usage
        /// </summary>
        Usage=185,

        /// <summary>
        /// UseMultiLangAbsenceDefinitions
        /// </summary>
        UseMultiLangAbsenceDefinitions=186,
        /// <summary>
        /// MigrateAbsenceAuto
        /// </summary>
        MigrateAbsenceAuto=187,
        /// <summary>
        /// AllowedToBeUsedWithDates
        /// </summary>
        AllowedToBeUsedWithDates=188,
        /// <summary>
        /// PleaseEnterTheAppropriateDateRangeForAbsentee
        /// </summary>
        PleaseEnterTheAppropriateDateRangeForAbsentee=189,
        /// <summary>
        /// IgnoreWeeklyRestDayOnAbsenteeCalculation
        /// </summary>
        IgnoreWeeklyRestDayOnAbsenteeCalculation=190,
        /// <summary>
        /// TotalLimit
        /// </summary>
        TotalLimit=191,
        /// <summary>
        /// UpperLimitByPeriod
        /// </summary>
        UpperLimitByPeriod=192,
        /// <summary>
        /// Monthly
        /// </summary>
        Monthly=193,
        /// <summary>
        /// YearlyDownward
        /// </summary>
        YearlyDownward=194,
        /// <summary>
        /// YearlySince1January
        /// </summary>
        YearlySince1January=195,

        //Please enter new value here or document end of this file

      }
}
