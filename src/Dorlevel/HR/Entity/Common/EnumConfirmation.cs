using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Uyarı, Hata, Bilgi Gibi Seçeneklerin Tutuluğu Enum
    /// </summary>
    public class NEnumConfirmation : NEnumStringType<ConfirmationEnum>
    {
    }

    /// <summary>
    /// Enum Değeli
    /// </summary>
    public enum ConfirmationEnum
    {
        /// <summary>
        /// Hata
        /// </summary>
        [Description("11076", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Error)]
        E = 'E',
        /// <summary>
        /// Bilgilendir
        /// </summary>
        [Description("12342", typeof(LangResource))]
        [HRDisplayName(LangResource.Information)]
        I = 'I',
        /// <summary>
        /// Uyarı
        /// </summary>
        [Description("11296", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Warning)]
        W = 'W',
    }
}
