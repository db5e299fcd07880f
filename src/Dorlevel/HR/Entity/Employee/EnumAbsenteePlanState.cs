using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Wrapper for the leave plan state. CharAbsenteePlanStateEnum uses the same letters C, W, P
    /// and R for matching states, so the codes line up.
    /// </summary>
    public class NEnumAbsenteePlanState : NEnumStringType<AbsenteePlanStateEnum>
    {
    }

    /// <summary>
    ///  İzin Planı İşlem Durumu
    /// </summary>
    public enum AbsenteePlanStateEnum
    {
        /// <summary>
        /// Aktarıldı
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Imported)]
        C = 'C',

        /// <summary>
        /// Onay Bekliyor
        /// </summary>
        [Description("11397", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WaitForApprove)]
        W = 'W',

        /// <summary>
        /// Planlandı
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.PLANNED)]
        P = 'P',

        /// <summary>
        /// Reddedildi
        /// </summary>
        [Description("11583", typeof(LangCommon))]
        [HRDisplayName(LangCommon.REJECTED)]
        R = 'R',
    }
}
