using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Approval
{
    /// <summary>
    /// Wraps ApprovalStatusTypeEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumApprovalStatusType : NEnumStringType<ApprovalStatusTypeEnum>
    {

    }
}
