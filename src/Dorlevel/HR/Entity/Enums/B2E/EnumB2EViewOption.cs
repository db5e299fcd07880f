using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E
{
    /// <summary>
    /// B2E Görünüm Seçenekleri
    /// </summary>
    public class NEnumB2EViewOption : NEnumStringType<B2EViewOptionEnum>
    {
    }
    /// <summary>
    /// M is monthly and Y yearly. Values are the character codes 77 and 89.
    /// </summary>
    public enum B2EViewOptionEnum
    {
        /// <summary>
        /// Aylık
        /// </summary>
        [Description("12393", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Monthly)]
        M = 'M',

        /// <summary>
        /// Yıllık
        /// </summary>
        [Description("10629", typeof(LangB2E))]
        [HRDisplayName(LangB2E.Yearly)]
        Y = 'Y',

    }
}
