using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// E is earned, U used, D cancelled and P carried over. Letters double as values, so a new
    /// member with a used letter would share its value.
    /// </summary>
    public class NEnumEarnedUsedLeave : NEnumStringType<EarnedUsedLeaveEnum>
    {
    }

    /// <summary>
    /// Harcanan ya da Hakediş enum değerleri
    /// </summary>
    public enum EarnedUsedLeaveEnum
    {
        /// <summary>
        /// Kazanılmış
        /// </summary>
        [Description("12114", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Earned)]
        E = 'E',

        /// <summary>
        /// Harcanmış
        /// </summary>
        [Description("10134", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Used)]
        U = 'U',

        /// <summary>
        /// İptal
        /// </summary>
        [Description("10176", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Disappear)]
        D = 'D',

        /// <summary>
        /// Devir
        /// </summary>
        [Description("11682", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Turns)]
        P = 'P'
    }


}
