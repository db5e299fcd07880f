using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    /// <summary>
    /// Starts at 1, so an uninitialised field holds 0, which is none of these states.
    /// </summary>
    public enum ApprovalGeneralStatusEnum
    {
        [HRDisplayName(LangHRCommon.Num219)] NotStarted = 1,
        [HRDisplayName(LangHRCommon.Num220)] InProgress = 2,
        [HRDisplayName(LangHRCommon.Num223)] Completed = 3
    }
}
