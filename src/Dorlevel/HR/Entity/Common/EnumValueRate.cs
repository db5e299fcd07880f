using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Dağılım Tipi Yüzde Ondalık Kullanabilmesi veya Kullanmaması Enum Değeri
    /// </summary>
    public class NEnumValueRate : NEnumStringType<ValueRateEnum>
    {
    }
    /// <summary>
    /// Enum Değeri
    /// </summary>
    public enum ValueRateEnum
    {
        /// <summary>
        /// Yüzde
        /// </summary>
        [Description("10630", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Percent)]
        P = 'P',
        /// <summary>
        /// Ondalık
        /// </summary>
        [Description("10155", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Decimal)]
        D = 'D',
    }
}
