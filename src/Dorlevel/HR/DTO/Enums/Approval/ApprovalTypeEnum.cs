using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    /// <summary>
    /// All and OneOfAll start at 1, so 0 matches neither member.
    /// </summary>
    public enum ApprovalTypeEnum
    {
        [HRDisplayName(LangHRCommon.Num187)]
        All = 1,

        [HRDisplayName(LangHRCommon.Num188)]
        OneOfAll = 2
    }
}
