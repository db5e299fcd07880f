using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Resource
{
    /// <summary>
    /// Resource keys of the older entities (EmployeeResx).
    /// </summary>
    public static class LangEmployeeEnum
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.EmployeeResx", typeof(Resx.EmployeeResx))]
        public enum ResourceKeys
        {
            ResActive,
            ResCity,
            ResCode,
            ResDepartment,
            ResDepartmentCode,
            ResDepartmentName,
            ResForeignLang,
            ResGradeCode,
            ResGradeName,
            ResKalemDescription,
            ResMainRegion,
            ResMainRegionCode,
            ResMainRegionName,
            ResName,
            ResOrgSection,
            ResPosition,
            ResPositionCode,
            ResPositionName,
            ResPublishCountName,
            ResReadingKnowledge,
            ResRecruit,
            ResSectionCode,
            ResSectionName,
            ResSubName,
            ResSubRegion,
            ResSubRegionCode,
            ResSummary,
            ResSummaryCode,
            ResSummaryName,
            ResUnit,
            ResUnitCode,
            ResUnitName,
            ResUniversityType
        }
    }

    /// <summary>
    /// Resource keys of the older entities (RecruitResx).
    /// </summary>
    public static class LangRecruitEnum
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.RecruitResx", typeof(Resx.RecruitResx))]
        public enum ResourceKeys
        {
            ResEmployeeRequestReason,
            ResFromName,
            ResRecruit
        }
    }

    /// <summary>
    /// Resource keys of the older entities (HRCommonResx).
    /// </summary>
    public static class LangReport
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.HRCommonResx", typeof(Resx.HRCommonResx))]
        public enum ResourceKeys
        {
            ResCvInverviewReport
        }
    }

    /// <summary>
    /// Resource keys of the older entities (HRCommonResx).
    /// </summary>
    public static class LangHRCommonEnum
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.HRCommonResx", typeof(Resx.HRCommonResx))]
        public enum ResourceKeys
        {
            ResCountryCode,
            ResCountryName
        }
    }

    /// <summary>
    /// Resource keys of the older entities (SafetyAndHealthResx).
    /// </summary>
    public static class LangSafetyAndHealthEnum
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.SafetyAndHealthResx", typeof(Resx.SafetyAndHealthResx))]
        public enum ResourceKeys
        {
            ResResultName
        }
    }

    /// <summary>
    /// Resource keys of the older entities (EducationResx).
    /// </summary>
    public static class LangEducationEnum
    {
        [NLanguageResource("Dorlevel.HR.Resource.Resx.EducationResx", typeof(Resx.EducationResx))]
        public enum ResourceKeys
        {
            ResIsGeneral
        }
    }
}
