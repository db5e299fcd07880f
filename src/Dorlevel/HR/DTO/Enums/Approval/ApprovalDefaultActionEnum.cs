using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    /// <summary>
    /// Shares 1 and 2, with the same Num190 and Num191 labels, with ApprovalActionEnum. Value 3
    /// adds SendToSubstitueRole.
    /// </summary>
    public enum ApprovalDefaultActionEnum
    {
        [HRDisplayName(LangHRCommon.Num190)]
        Approve = 1,

        [HRDisplayName(LangHRCommon.Num191)]
        Reject = 2,

        [HRDisplayName(LangHRCommon.Num192)]
        SendToSubstitueRole = 3
    }
}
