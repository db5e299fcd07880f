using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// B is advance leave and S standard. Values are the character codes 66 and 83.
    /// </summary>
    public class NEnumEarnedLeaveType : NEnumStringType<EarnedLeaveTypeEnum>
    {
    }

    /// <summary>
    /// Kazanılmış izin tipi
    /// </summary>
    public enum EarnedLeaveTypeEnum
    {
        /// <summary>
        /// Peşin
        /// </summary>
        [Description("12254", typeof(LangAbsence))]
        [HRDisplayName(LangCommon.Passing)]
        B = 'B',
        /// <summary>
        /// Standart
        /// </summary>
        [Description("11338", typeof(LangAbsence))]
        [HRDisplayName(LangCommon.STANDARD)]
        S = 'S',
    }
}
