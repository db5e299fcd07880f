using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.SearchEngine
{
    /// <summary>
    /// Starts at 1, so 0 is none of these filters.
    /// </summary>
    public enum DocumentSearchCompanyFilterEnum
    {
        [HRDisplayName(LangHRCommon.Num250)]
        CommonOnCompanies = 1,
        [HRDisplayName(LangHRCommon.Num251)]
        CompanySpesific = 2,
        [HRDisplayName(LangHRCommon.Num252)]
        CommonAndSpesificCompanies = 3

    }
    /// <summary>
    /// Turkish is 1 and English is 2. An unset value 0 matches neither language.
    /// </summary>
    public enum DocumentSearchIndexLanguageEnum
    {
        [HRDisplayName(LangHRCommon.Num62)]
        Turkish = 1,

        [HRDisplayName(LangHRCommon.Num63)]
        English = 2
    }
}
