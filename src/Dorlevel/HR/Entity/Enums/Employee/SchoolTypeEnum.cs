using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Unlike most enums here, this one has no NDBValueAttribute. Members are numbered explicitly
    /// from 0 to 9, so the numeric values themselves carry the meaning and should not be
    /// renumbered.
    /// </summary>
    public enum SchoolTypeEnum
    {
        [HRDisplayName(LangEmployee.PrimarySchool)]
        PrimarySchool = 0,

        [HRDisplayName(LangEmployee.HighSchool)]
        HighSchool = 1,

        [HRDisplayName(LangEmployee.FirstUniversity)]
        FirstUniversity = 2,

        [HRDisplayName(LangEmployee.SecondUniversity)]
        SecondUniversity = 3,

        [HRDisplayName(LangEmployee.ThirdUniversity)]
        ThirdUniversity = 4,

        [HRDisplayName(LangEmployee.Master)]
        Master = 5,

        [HRDisplayName(LangEmployee.Doctorate)]
        Doctorate = 6,

        [HRDisplayName(LangEmployee.FirstForeignLanguage)]
        FirstForeignLanguage = 7,

        [HRDisplayName(LangEmployee.SecondForeignLanguage)]
        SecondForeignLanguage = 8,

        [HRDisplayName(LangEmployee.ThirdForeignLanguage)]
        ThirdForeignLabguage = 9
    }
}
