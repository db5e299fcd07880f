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
        ABSENCETYPEREASON_NULL_ERROR = 196,
        ABSENT_MINUTE_ENTERED_ERROR = 197,
        ACTUAL = 198,
        AbsenceBookScreen = 199,
        AbsenceBooking = 200,
        AbsenceDefSstemDefination_AbsenceType = 201,
        AbsenceDefSstemDefination_CalculateType = 202,
        AbsenceDefSstemDefination_CalculationDate = 203,
        AbsenceDefSstemDefination_DefTypeValue = 204,
        AbsenceDefSstemDefination_ForDayValue = 205,
        AbsenceDefSstemDefination_ForHourValue = 206,
        AbsenceDefSstemDefination_MaxValue = 207,
        AbsenceDefSstemDefination_MinValue = 208,
        AbsenceDefSstemDefination_TimePeriod = 209,
        AbsenceDefSstemDefination_ViewType = 210,
        AbsenceDefSstemDefination_WeeklyRestDay = 211,
        AbsenceDefValueOverlap = 212,
        AbsenceDef_DefinitionType = 213,
        AbsenceMaxUsageControlBeginningMsg = 214,
        AbsenceMaxUsageControl_EmployeeNotHaveEnoughLeave = 215,
        AbsenceMaxUsageControl_EmployeeRecordNotFound = 216,
        AbsencePage = 217,
        AbsenceReasonCodeRequired = 218,
        AbsenceRecord = 219,
        AbsenceTypeCode = 220,
        AbsenceTypeCodeAlreadyDefined = 221,
        AbsenceTypeDefinitions = 222,
        AbsenceTypeModal_AbsenceRecordSaturday = 223,
        AbsenceTypeModal_Code = 224,
        AbsenceTypeModal_Mandatory = 225,
        AbsenceTypeModal_MaxUsageControl = 226,
        AbsenceTypeModal_PaidUnpaid = 227,
        AbsenceTypeModal_ReasonCodeRequired = 228,
        AbsenceTypeModal_ShowOnB2E = 229,
        AbsenceTypeName = 230,
        AbsenceTypeReason = 231,
        AbsenceTypeReason_Code = 232,
        AbsenceTypeReason_Name = 233,
        AbsenceViewType = 234,
        AbsenceWithRights = 235,
        Absence_Entity_Enum_Code1 = 236,
        Absence_Entity_Enum_Code2 = 237,
        Absence_Entity_Enum_Code3 = 238,
        Absence_Entity_Enum_Code4 = 239,
        Absence_Entity_Enum_Code5 = 240,
        Absence_Entity_Enum_Code6 = 241,
        Absence_Entity_Enum_Code7 = 242,
        Absence_Entity_Enum_Code8 = 243,
        Absence_Entity_Enum_Daily = 244,
        Absence_Entity_Enum_DailyHourly = 245,
        Absence_Entity_Enum_Department = 246,
        Absence_Entity_Enum_EmployeeCollarType = 247,
        Absence_Entity_Enum_GroupCode = 248,
        Absence_Entity_Enum_Hourly = 249,
        Absence_Entity_Enum_Lbl_EarlyAccruedLeave = 250,
        Absence_Entity_Enum_Lbl_LegalLeave = 251,
        Absence_Entity_Enum_MainRegion = 252,
        Absence_Entity_Enum_Minute = 253,
        Absence_Entity_Enum_OrganisationalSection = 254,
        Absence_Entity_Enum_OrganisationalUnit = 255,
        Absence_Entity_Enum_Position = 256,
        Absence_Entity_Enum_SubRegion = 257,
        Absence_Enum_DailyHourlyMinute = 258,
        Absence_Enum_DailyMinute = 259,
        Absence_Enum_HourlyMinute = 260,
        AbsentCode = 261,
        AbsentKindName = 262,
        AbsentName = 263,
        AbsenteeDayCountExceeded = 264,
        AbsenteeDefinitionParameter = 265,
        AbsenteeRecordForSaturdayText = 266,
        AddTheRequest = 267,
        AddedDays = 268,
        AddressInLeave = 269,
        Asan_izin_kaydi_var_kayit_edilsin_mi = 270,
        AutomatedVacationProcessDailyMessage = 271,
        AutomatedVacationProcessInformation = 272,
        AutomatedVacationProcessMessage = 273,
        BasedDateOfAnnualLeave = 274,
        Butyuk_zaman_biriminden_kucuk_zaman_isaretlenemez = 275,
        CalculationBase = 276,
        CalculationBaseDate = 277,
        ClosedAbsense = 278,
        Construction_MessageAbsenceDayCount = 279,
        DAILY_START_END_DATE_SAME = 280,
        DAY = 281,
        DailyAbsenceEndDateCannotBeGreater = 282,
        Demandant = 283,
        DeniedDays = 284,
        Disappear = 285,
        DoesNotUse = 286,
        E1164 = 287,
        EarnedAbsenceCount = 288,
        EarnedDateText = 289,
        EarnedLeaveAdded = 290,
        EarnedLeaveText = 291,
        EarnedLeaveWasAdded = 292,
        EmpNo = 293,
        EmployeeDefinitionCode = 294,
        Enm19 = 295,
        Enm73 = 296,
        Enm89 = 297,
        ErrorOnAdd = 298,
        ErrorOnDelete = 299,
        ErrorOnEdit = 300,
        ErrorValueEqualToZero = 301,
        ErrorWhileRecordingAbsenceTypeCode = 302,
        ExceedsTheLimitOfLeaveYear = 303,
        ExcelTemplate = 304,
        Exception = 305,
        FreeLeaveReason = 306,
        FrmDailyAbsence = 307,
        FrmHourlyAbsence = 308,
        FrmMinuteAbsence = 309,
        FullDay = 310,
        GENERAL_ERROR = 311,
        HOUR = 312,
        HOURLY_START_END_DATE_DIFFERENT = 313,
        Hak_Ediþ = 314,
        Hak_Ediþ_basarili = 315,
        HalfDay = 316,
        HalfDayEnd = 317,
        HourText = 318,
        InvalidDayCountForAddingAbsenteeType = 319,
        IsAbsenceLongerThanZero = 320,
        IsAbsenceTypeSelected = 321,
        IsEarnedLeaveValueSelected = 322,
        IsMinuteCountCorrect = 323,
        IsPayRollProcessClose = 324,
        IsReasonSelected = 325,
        IsRequestedHoursCorrect = 326,
        KAPALI_IZIN_AKSI_BELIRT_HATA_MESAJI = 327,
        LastEarnedDate = 328,
        Lbl_AbsenteeMinute_Validate = 329,
        Lbl_Absenteetime_Validate = 330,
        LeaveDuration = 331,
        LeaveRequestFormReport = 332,
        LeaveStartDate = 333,
        Logomigeronotfound = 334,
        MINUTE = 335,
        MandatoryText = 336,
        MaternityLeave = 337,
        MaxUsageControlForDay = 338,
        MaxUsageText = 339,
        MaxUsageWarningAbsenteeUsageApprovalRollback = 340,
        MaxUsageWarningStopProcess = 341,
        MaximumLimitYourAttempt = 342,
        Message_155 = 343,
        Message_72 = 344,
        MinuteText = 345,
        ModuleTitle = 346,
        NO_DURATION = 347,
        No = 348,
        NonExistingOne = 349,
        NotApproved = 350,
        Num123 = 351,
        Num124 = 352,
        Num126 = 353,
        OnlyDailyAbsences = 354,
        OperationTypeAdd = 355,
        OperationTypeDelete = 356,
        OperationTypeUpdate = 357,
        Operation_Consolidation = 358,
        PageTitleEarnedUsedRemainingList = 359,
        PageTitle_EarnedLeave = 360,
        PhoneInLeave = 361,
        PreviewTemplate = 362,
        REASON_CODE_REQUIRED = 363,
        RealAbsentee = 364,
        ReasonCodeRequiredText = 365,
        ReasonForAbsence = 366,
        RepresentativeEmployee = 367,
        RetrospectiveAbsence = 368,
        ShowOnB2EText = 369,
        Sturday = 370,
        ThisLeaveIsNotDefinedForEmployeeError = 371,
        Thusday = 372,
        TurnOverEarnedLeaveType = 373,
        Turns = 374,
        UsageApprovalProcessNotFound = 375,
        Used = 376,
        UsedMinuteCannotBeGreaterThan60 = 377,
        WARNING_CONFIRM_OPERATION = 378,
        WarningDelAbsenceType = 379,
        WasAddedDays = 380,
        WorkDay = 381,
        Yes = 382,
        ZeroForDay = 383,
        _106 = 384,
        _114 = 385,
        _117 = 386,
        _118 = 387,
        _119 = 388,
        _120 = 389,
        _121 = 390,
        _122 = 391,
        _125 = 392,
        _127 = 393,
        _141 = 394,
        _151 = 395,
        _19 = 396,
        _2 = 397,
        _20 = 398,
        _21 = 399,
        _211 = 400,
        _212 = 401,
        _213 = 402,
        _22 = 403,
        _23 = 404,
        _24 = 405,
        _25 = 406,
        _26 = 407,
        _27 = 408,
        _28 = 409,
        _31 = 410,
        _32 = 411,
        _34 = 412,
        _35 = 413,
        _38 = 414,
        _39 = 415,
        _41 = 416,
        _42 = 417,
        _4777_ProcessEmployeeName_Ortak = 418,
        _76 = 419,
        _77 = 420,
        _80 = 421,
        _81 = 422,
        _97 = 423,
        _AbsencePeriod = 424,
        _AbsenceType = 425,
        _AbsenceViewTypeName = 426,
        _Absence_191_Union_MaxGunSayisi = 427,
        _Absence_192_MaximumDurationType_MaxSureTipi = 428,
        _Absence_19_AbsenceTypeDef_Absence = 429,
        _Absence_38_AbsenceTypeReason = 430,
        _Absence_53_RequestedDuration_Absence = 431,
        _Absence_54_BeginDate_Absence = 432,
        _Absence_55_PhoneDuringAbsence_Absence = 433,
        _Absence_56_AddressDuringAbsence_Absence = 434,
        _Demandant = 435,
        _EarnedDay = 436,
        _EarnedHour = 437,
        _EarnedLeaveType = 438,
        _EarnedMinute = 439,
        absenceType = 440,
        allDaysCantBedHoliday = 441,
        durationInfo = 442,
        lblActive = 443,
        ldAbsenceFormDefinitionBlockKeepTypeOfAbsence = 444,
        ldDurationInfo = 445,
        ldExcuse = 446,
        ldSelectedSubstitute = 447,
        ldSignedForm = 448,
        ldSubstituteEmployee = 449,
        rejectedForAbsenceLeave = 450,
        TimeInLieu = 451,
        ClockTimeAbsenceAndEarlyLeave = 452,
        İzin_Talep_Formu = 453,
      }
}
