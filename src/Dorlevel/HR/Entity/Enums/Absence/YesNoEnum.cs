using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Evet/Hayır Enum
    /// </summary>
    public enum YesNoEnum
    {
        /// <summary>
        /// Hayır
        /// </summary>
        [NDBValue((byte)0)]
        [HRDisplayName(LangHRCommon.Hair)]
        No = 0,

        /// <summary>
        /// Evet
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangHRCommon.Yes)]
        Yes = 1
    }
}
