using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Mutlu Günler Zaman Aralığı
    /// </summary>
    public class NEnumHappyDaysDuration : NEnumStringType<HappyDaysDurationEnum>
    {
    }

    /// <summary>
    /// Each member's value is its letter's character code, so W is 87 and M is 77, not 0 and 1.
    /// </summary>
    public enum HappyDaysDurationEnum
    {
        /// <summary>
        /// Haftalık Olarak Yüzde Dağılım
        /// </summary>
        [Description("11420", typeof(LangB2E))]
        [HRDisplayName(LangB2E.WeeklyFollow)]
        W = 'W',
        /// <summary>
        /// Aylık Olarak Yüzde Dağılım
        /// </summary>
        [Description("10640", typeof(LangB2E))]
        [HRDisplayName(LangB2E.MonthlyFollow)]
        M = 'M',
    }
}
