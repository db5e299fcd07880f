using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Döküman onay durumu
    /// </summary>
    public enum DocumentApprovalStatusEnum
    {
        /// <summary>
        /// Bekliyor
        /// </summary>
        [HRDisplayName(LangEmployee.Waiting)]
        Waiting = 1,

        /// <summary>
        /// Onay
        /// </summary>
        [HRDisplayName(LangHRCommon.Approved)]
        Approved = 2,

        /// <summary>
        /// Red
        /// </summary>
        [HRDisplayName(LangEmployee.Reject)]
        Rejected = 3,
        /// <summary>Onay süreci tanımlı olmadığı için onaylı sayılır</summary>
        [HRDisplayName(LangHRCommon.ConfirmedWithNoProcess)]
        ConfirmedWithNoProcess = 4
    }
}
