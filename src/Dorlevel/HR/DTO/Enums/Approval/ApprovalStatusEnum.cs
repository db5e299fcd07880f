/*
 * Lists the states an approval can be in, each labelled by HRDisplayName with a localised text
 * resource; numbering starts at 1, so the default value 0 matches no member.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum ApprovalStatusEnum
    {
        [HRDisplayName(LangHRCommon.Num219)]
        NotStarted = 1,

        /// <summary>
        /// InIstance below shares value 2 and the same display text, so code can use either name
        /// for the same status.
        /// </summary>
        [HRDisplayName(LangHRCommon.Num220)]
        InProgress = 2,

        // the name ApprovalInsBusiness.GetInProgressSteps filters the steps in progress by
        [HRDisplayName(LangHRCommon.Num220)]
        InIstance = InProgress,

        [HRDisplayName(LangHRCommon.Num221)]
        Approved = 3,

        [HRDisplayName(LangHRCommon.Num222)]
        Rejected = 4,

        [HRDisplayName(LangHRCommon.Num225)]
        AutoApproved = 5,

        [HRDisplayName(LangHRCommon.Num226)]
        AutoRejected = 6,

        [HRDisplayName(LangHRCommon.Num227)]
        Expired = 7,

        [HRDisplayName(LangHRCommon.Num45)]
        Canceled = 8,
        // some of the approvers approved, the process goes on (009 AdvanceApprovalProcess)
        [HRDisplayName(LangHRCommon.PartiallyApproved)]
        PartiallyApproved = 9
    }
}
