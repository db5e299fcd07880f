using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// İzin Durumlarını Belirten Enum
    /// </summary>
    public class NEnumCharAbsenteePlanState : NEnumStringType<CharAbsenteePlanStateEnum>
    {
    }
    /// <summary>
    /// İzin Durumlarını Belirten Enum
    /// </summary>
    public enum CharAbsenteePlanStateEnum
    {
        ///<summary>
        /// Planlandı
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.PLANNED)]
        P = 'P',
        ///<summary>
        /// OnayBekliyor
        /// </summary>
        [Description("11397", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WaitForApprove)]
        W = 'W',
        ///<summary>
        /// Transfer Edildi
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.TransferEdildi)]
        C = 'C',
        ///<summary>
        /// Reddedildi
        /// </summary>
        [Description("11975", typeof(LangCommon))]
        [HRDisplayName(LangCommon.REJECTED)]
        R = 'R'
    }
}
