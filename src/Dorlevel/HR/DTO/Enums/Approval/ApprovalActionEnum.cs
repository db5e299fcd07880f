using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    /// <summary>
    /// Starts at 1, so default(ApprovalActionEnum), which is 0, matches no member.
    /// </summary>
    public enum ApprovalActionEnum
    {
        [HRDisplayName(LangHRCommon.Num190)] Approve = 1,
        [HRDisplayName(LangHRCommon.Num191)] Reject = 2
    }
}
