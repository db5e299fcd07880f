using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Approval
{
    /// <summary>
    /// Onay durumu
    /// </summary>
    public enum ApprovalStatusTypeEnum
    {
        /// <summary>
        /// Onay Sürecinde
        /// </summary>
        [NDBValue(0)]
        [HRDisplayName(LangPayroll.ApprovalStatusProcessed)]
        InEvaluation = 0,

        /// <summary>
        /// Onaylandı
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangPayroll.ApprovalStatusApprove)]
        Aprroved = 1,

        /// <summary>
        /// Red
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangPayroll.ApprovalStatusReject)]
        Rejected = 2
    }
}
