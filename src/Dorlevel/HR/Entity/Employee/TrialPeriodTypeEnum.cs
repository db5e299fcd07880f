using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Numbering starts at 1 with no zero member, so an unset field of this type holds no defined
    /// value.
    /// </summary>
    public enum TrialPeriodTypeEnum
    {
        /// <summary>
        /// İlk Deneme Süresi
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangHRCommon.TrialPeriodFirst)]
        TrialPeriodFirst = 1,

        /// <summary>
        /// İkinci Deneme Süresi
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangHRCommon.TrialPeriodSecond)]
        TrialPeriodSecond = 2
    }
}
