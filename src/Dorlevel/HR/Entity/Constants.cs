using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// this enum used in Recrut module
    /// </summary>
    public enum LanguageEnum
    {
        [HRDisplayName(LangRecruit.Turkish)]
        [NDBValue("T")]
        Turkish = 'T',

        [HRDisplayName(LangRecruit.English)]
        [NDBValue("I")]
        English = 'I'
    }

    /// <summary>
    /// InterviewTypeEnum
    /// </summary>
    public enum InterviewTypeEnum
    {
        /// <summary>
        /// The facetoface
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewTypeFacetoface)]
        [NDBValue((byte)1)]
        Facetoface = 1,

        /// <summary>
        /// The phone
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.InterviewTypePhone)]
        PhoneCall = 2,

        /// <summary>
        /// The online
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewTypeOnline)]
        [NDBValue((byte)3)]
        Online = 3,
    }

    /// <summary>
    /// InterviewStatusEnum
    /// </summary>
    public enum InterviewStatusEnum
    {
        /// <summary>
        /// The interview status waiting
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewStatusWaiting)]
        [NDBValue((byte)1)]
        InterviewStatusWaiting = 1,

        /// <summary>
        /// The interview status done
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewStatusDone)]
        [NDBValue((byte)2)]
        InterviewStatusDone = 2,

        /// <summary>
        /// The interview status cancelled
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewStatusCancelled)]
        [NDBValue((byte)3)]
        InterviewStatusCancelled = 3,
    }

    /// <summary>
    /// CvSourceEnum
    /// </summary>
    public enum CvSourceEnum
    {
        /// <summary>
        /// The web
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangRecruit.CvSourceWeb)]
        Web = 1,

        /// <summary>
        /// The email
        /// </summary>
        [HRDisplayName(LangRecruit.CvSourceEmail)]
        [NDBValue((byte)2)]
        Email = 2,

        /// <summary>
        /// The document
        /// </summary>
        [HRDisplayName(LangRecruit.CvSourceDocument)]
        [NDBValue((byte)3)]
        Document = 3,
        /// <summary>ilana başvuru ile gelen özgeçmiş</summary>
        [NDBValueAttribute((byte)4), HRDisplayName(LangRecruit.Advertisement)]
        Advertisement = 4,
        /// <summary>İK personelinin girdiği özgeçmiş</summary>
        [NDBValueAttribute((byte)5), HRDisplayName(LangRecruit.CvSourcePersonnel)]
        PERSONEL = 5
    }

    /// <summary>
    /// CandidateStatusEnum
    /// </summary>
    public enum CandidateStatusEnum
    {
        /// <summary>
        /// The candidate
        /// </summary>
        [HRDisplayName(LangRecruit.Candidate)]
        [NDBValue((byte)1)]
        Candidate = 1,

        /// <summary>
        /// The employed
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.Employed)]
        Employed = 2,

        /// <summary>
        /// The black list
        /// </summary>
        [HRDisplayName(LangRecruit.BlacklistText)]
        [NDBValue((byte)3)]
        BlackList = 3,
        /// <summary>kayıt olmuş, onay bekleyen aday</summary>
        [NDBValueAttribute((byte)4), HRDisplayName(LangRecruit.CandidateWaitingApproval)]
        OnayBekliyor = 4
    }

    /// <summary>
    /// CandidateGeneralStatusEnum
    /// </summary>
    public enum CandidateGeneralStatusEnum
    {
        /// <summary>
        /// The candidate has no application
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateHasNoApplication)]
        [NDBValue((byte)1)]
        CandidateHasNoApplication = 1,

        /// <summary>
        /// The candidate has application
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.CandidateHasApplication)]
        CandidateHasApplication = 2,

        /// <summary>
        /// The candidate in process
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangRecruit.CandidateInProcess)]
        CandidateInProcess = 3,

        /// <summary>
        /// The candidate process closed
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateProcessClosed)]
        [NDBValue((byte)4)]
        CandidateProcessClosed = 4,

        /// <summary>
        /// The candidate recurit
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateRecurit)]
        [NDBValue((byte)5)]
        CandidateRecurit = 5,

        /// <summary>
        /// The candidate in blacklist
        /// </summary>
        [NDBValue((byte)6)]
        [HRDisplayName(LangRecruit.CandidateInBlacklist)]
        CandidateInBlacklist = 6,
    }

    /// <summary>
    /// PerRequestFormTypeEnum
    /// </summary>
    public enum PerRequestFormTypeEnum
    {
        /// <summary>
        /// The b2e
        /// </summary>
        [NDBValue(0)]
        B2E = 0,

        /// <summary>
        /// The ikweb
        /// </summary>
        [NDBValue(1)]
        IKWEB = 1,
        /// <summary>oturum açan çalışanın kendi formları (liste filtresi)</summary>
        [NDBValueAttribute(2)]
        ApprovedByMe = 2,
        /// <summary>çalışanın kendisi için doldurduğu form</summary>
        [NDBValueAttribute(3)]
        Employee = 3,
        /// <summary>personel talep ana listesi</summary>
        [NDBValueAttribute(4)]
        PerRequestMain = 4,
        /// <summary>grup talebi</summary>
        [NDBValueAttribute(5)]
        Group = 5,
        /// <summary>tekil talep</summary>
        [NDBValueAttribute(6)]
        Normal = 6
    }

    /// <summary>
    /// DynamicTableTypesEnum
    /// </summary>
    public enum DynamicTableTypesEnum : byte
    {
        /// <summary>
        /// The employee
        /// </summary>
        Employee = 1,

        /// <summary>
        /// The employee identity
        /// </summary>
        EmployeeIdentity,

        /// <summary>
        /// The employee communication
        /// </summary>
        EmployeeCommunication,

        /// <summary>
        /// The employee study
        /// </summary>
        EmployeeStudy,

        /// <summary>
        /// The employee foreign language
        /// </summary>
        EmployeeForeignLanguage,

        /// <summary>
        /// The employee SSK
        /// </summary>
        EmployeeSSK,

        /// <summary>
        /// The employee body sizes
        /// </summary>
        EmployeeBodySizes,

        /// <summary>
        /// The employee bank account
        /// </summary>
        EmployeeBankAccount,

        /// <summary>
        /// The employee special fields
        /// </summary>
        EmployeeSpecialFields,

        /// <summary>
        /// The CV
        /// </summary>
        CV,

        /// <summary>
        /// The CV work experience
        /// </summary>
        CV_WorkExperience = 13,

        /// <summary>
        /// The CV certificate
        /// </summary>
        CV_Certificate,

        /// <summary>
        /// The cv other informations
        /// </summary>
        CV_OtherInformations,

        /// <summary>
        /// The cv expectations
        /// </summary>
        CV_Expectations,

        /// <summary>
        /// The education definition
        /// </summary>
        Education_Definition,

        /// <summary>
        /// The employee work experience
        /// </summary>
        EmployeeWorkExperience,

        /// <summary>
        /// The employee driver license
        /// </summary>
        EmployeeDriverLicense,

        /// <summary>
        /// The position
        /// </summary>
        Position,

        /// <summary>
        /// The work accident
        /// </summary>
        WorkAccident,

        /// <summary>
        /// The education realization
        /// </summary>
        Education_Realization,

        /// <summary>
        /// The interview
        /// </summary>
        Interview,

        /// <summary>
        /// The education and meeting location
        /// </summary>
        EducationAndMeetingLocation,
        Employee_DynamicFields,
        Personel_DynamicFields,
        Emplooyee_Assignment_DynamicFields,
        Emplooyee_Card_DynamicFields,
        Employee_Bank_Infos_DynamicFields,
        Employee_Promotion_DynamicFields,
        Employee_Birthday_DynamicFields,
        Employee_DischargeHistory_DynamicFields,
        Employee_Family_DynamicFields,
        Recruit_CvList_DynamicFields,
        CV_Involvements_DynamicFields,
        CV_Experiences_DynamicFields,
        CV_Location_DynamicFields,
        CV_Diploma_DynamicFields,
        EDUCATION_DynamicFields,
        EMPLOYEE_EXPERIENCE_DYNAMICFIELDS,
        EMPLOYEE_DRIVERSLICENSE_DYNAMICFIELDS,
        POSITION_DYNAMICFIELDS,
        INDUSTRIALACCIDENT_DYNAMICFIELDS,
        LOCATION_DYNAMICFIELDS,
        EDUCATION_INFO_DYNAMICFIELDS,
        CV_INTERVIEW_DYNAMICFIELDS,

        // the dynamic-field tabs of the settings screen (032 SettingsController.DynamicFields)
        GiftDefinition,
        SGKInfo,
        EmployeeAppointmentHistory,
        EmployeeBranchHistory,
        EmployeeBrandHistory,
        EmployeeEmploymentHistory,
        EmployeeOtherHistory,
        EmployeeWorkPositionHistory,
        OtherInterviews,
        About,
        ForeignLanguages,
        Languages,
        InformationSources,
        CandidateEducation,
        EmployeeExpertise,
        Diseases,
        Allergies,
        Disability,
        EmployeeEducation,
        References,
        Certificate
    }

    /// <summary>
    /// YesNoEnum
    /// </summary>
    public enum YesNoEnum
    {
        /// <summary>
        /// The yes
        /// </summary>
        [HRDisplayName(LangHRCommon.Yes)]
        [NDBValue("E")]
        Yes = 1,

        /// <summary>
        /// The no
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangHRCommon.No)]
        No = 2,
    }

    /// <summary>
    /// ByteYesNoEnum
    /// </summary>
    public enum ByteYesNoEnum
    {
        /// <summary>
        /// The yes
        /// </summary>
        [HRDisplayName(LangHRCommon.Yes)]
        [NDBValue((byte)1)]
        Yes = 1,

        /// <summary>
        /// The no
        /// </summary>
        [NDBValue((byte)0)]
        [HRDisplayName(LangHRCommon.No)]
        No = 0,
    }

    /// <summary>
    /// ShortYesNoEnum
    /// </summary>
    public enum ShortYesNoEnum
    {
        /// <summary>
        /// The yes
        /// </summary>
        [HRDisplayName(LangHRCommon.Yes)]
        [NDBValue((short)1)]
        Yes = 1,

        /// <summary>
        /// The no
        /// </summary>
        [NDBValue((short)0)]
        [HRDisplayName(LangHRCommon.No)]
        No = 0,
    }

    /// <summary>
    /// SmokeEnum
    /// </summary>
    public enum SmokeEnum
    {
        /// <summary>
        /// The smoker
        /// </summary>
        [NDBValue("E")]
        [HRDisplayName(LangRecruit.Smoker)]
        Smoker = 'E',

        /// <summary>
        /// The non smoker
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangRecruit.NonSmoker)]
        NonSmoker = 'H'
    }

    /// <summary>
    /// ReportingTypeEnum
    /// </summary>
    public enum ReportingTypeEnum
    {

        [HRDisplayName(LangHRCommon.No)]
        [NDBValue((byte)0)]
        UnKnown = 0,

        [HRDisplayName(LangEmployee.EmployeeReports)]
        [NDBValue((byte)1)]
        EmployeeReports = 1,

        [NDBValue((byte)2)]
        [HRDisplayName(LangEducation.EducationReports)]
        EducationReports = 2,

        [NDBValue((byte)3)]
        [HRDisplayName(LangSafetyAndHealth.SafetyAndHealthReports)]
        SafetyAndHealthReports = 3,

        [NDBValue((byte)4)]
        [HRDisplayName(LangRecruit.Recruit)]
        Recruit = 4,

        [NDBValue((byte)5)]
        [HRDisplayName(LangPerformance.Performance)]
        Performance = 5,

        [NDBValue((byte)6)]
        [HRDisplayName(LangSurveyTest.Survey)]
        Survey = 6,

        /// <summary>
        /// İK rapor tasarımcısında kullanıcının tasarladığı raporlar
        /// </summary>
        [NDBValue((byte)7)]
        [HRDisplayName(LangHRCommon.HumanResources)]
        Hr = 7

    }
}
