/*
 * Defines leave states as fixed integers 1 to 17: the first nine each carry an HRDisplayName
 * resource key, while 10 to 17 are plain values.
 */
namespace Dorlevel.HR.Entity.DTO.Api
{
    using Dorlevel.HR.Entity.Attributes;
    using LAB = Resource.LangEmployee;
    using LCM = Resource.LangHRCommon;
    /// <summary>
    /// İzin Durumu
    /// </summary>
    public enum LeaveStateEnum
    {
        [HRDisplayName(LAB._10492)]
        Planned = 1,
        [HRDisplayName(LAB._10491)]
        Requested = 2,
        [HRDisplayName(LAB._10291)]
        Rejected = 3,
        /// <summary>
        /// Approved is the only state whose label key comes from the common resource set rather
        /// than the employee one.
        /// </summary>
        [HRDisplayName(LCM._231)]
        Approved = 4,
        [HRDisplayName(LAB._10264)]
        Used = 5,
        [HRDisplayName(LAB._12220)]
        UsedApproved = 6,
        [HRDisplayName(LAB._10027)]
        Canceled = 7,
        [HRDisplayName(LAB._12221)]
        Earned = 8,
        [HRDisplayName(LAB._12222)]
        CancelledApproved = 9,
        // the states of the Web-API leave business (LeaveBusiness.DetermineLeaveStateCriteria / Leave.DetermineLeaveState)
        Plan = 10,
        /// <summary>
        /// From Plan onward no HRDisplayName attribute is attached, so these states have no label
        /// key.
        /// </summary>
        RequestOnApproval = 11,
        RequestRejected = 12,
        UsageOnApproval = 13,
        CancellationOnApproval = 14,
        CancellationRejected = 15,
        CancellationApproved = 16,
        UsageRejected = 17
    }
}
