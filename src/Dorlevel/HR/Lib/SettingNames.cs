namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// The names of the settings (SETTINGS.NAME) that SettingsController names; SettingsHelper reads them under the same
    /// names (the company-specific ones after the company id).
    /// </summary>
    public enum SettingsName
    {
        UseGeneralSettingsOnRecruitPortal,
        AbsenceCustomDesignId,
        AbsenceCustomDesignParameter,
        AdvanceLimit,
        AdvanceLimitType,
        OpenAdvanceUsing,
        AdvanceUsingDate,
        MaxAdvanceCountInYear,
        EducationPartipicantReportId,
        EducationPartipicantReportParameter,
        EducationListOfPartipicantReportId,
        EducationListOfPartipicantReportParameter,
        AbsenteeRequestReportId,
        AbsenteeRequestReportParameter,
        InitialLanguageOfB2E,
        CompanyName,
        RecruitSenderEmail
    }

    /// <summary>
    /// The recruit portal's settings as SettingsController writes them: under the names SettingsHelper reads them
    /// (RecruitSenderEmail, TwitterSearchKey).
    /// </summary>
    public static class SettingNames
    {
        public const string RecruitEmailAdress = "RecruitSenderEmail";
        public const string TwitterKeyWord = "TwitterSearchKey";
    }

    /// <summary>
    /// The suffix of a company's parameter record (CodeParamEntity.Company = company id + suffix), as SendEmailDAO and
    /// CompanyHelper read it.
    /// </summary>
    public static class ParameterName
    {
        public const string HRPARAM1 = "RCNIK";
    }
}
