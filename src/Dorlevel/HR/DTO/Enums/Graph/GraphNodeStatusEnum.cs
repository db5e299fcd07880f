namespace Dorlevel.HR.DTO.Enums.Graph
{
    using LCOMM = Resource.LangHRCommon;
    using Dorlevel.HR.Entity.Attributes;
    /// <summary>
    /// Graph Node Status Tipi
    /// </summary>
    public enum GraphNodeStatusEnum
    {
        /// <summary>
        /// Starts at 1, so a default (zero) value names no status.
        /// </summary>
        [HRDisplayName(LCOMM._229)]
        NotStarted = 1,
        [HRDisplayName(LCOMM._230)]
        InProgress = 2,
        [HRDisplayName(LCOMM._231)]
        Approved = 3,
        [HRDisplayName(LCOMM._232)]
        Rejected = 4,
        /// <summary>
        /// Values 5 to 7 use the full LangHRCommon path, the same resource the LCOMM alias points
        /// to.
        /// </summary>
        [HRDisplayName(Resource.LangHRCommon._235)]
        AutoApproved = 5,
        [HRDisplayName(Resource.LangHRCommon._236)]
        AutoRejected = 6,
        [HRDisplayName(Resource.LangHRCommon._237)]
        Expired = 7,
        [HRDisplayName(LCOMM._55)]
        Canceled = 8
    }
}
