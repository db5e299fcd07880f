namespace Dorlevel.HR.DTO.Enums.Approval
{
    using LAPPR = Resource.LangEmployee;
    using LCOMM = Resource.LangHRCommon;
    using LREQ = Resource.LangRecruit;
    using Dorlevel.HR.Entity.Attributes;

    /// <summary>
    /// Onaylama ve Reddetme İşlemi
    /// </summary>
    public enum ApprovalProcessOperationEnum
    {
        /// <summary>
        /// Starts at 1, so a default (zero) value is neither approve nor reject.
        /// </summary>
        Approve = 1,
        Reject = 2
    }


    /// <summary>
    /// Values are not contiguous: 6 is absent and ABS_CANCEL sits at 100, so don't assume a 1..n
    /// range.
    /// </summary>
    public enum WaitingOperationsTypeEnum
    {
        [HRDisplayName(LAPPR._10691)]
        ABS_REQ = 1,
        [HRDisplayName(LAPPR._12073)]
        ABS_USG = 2,
        [HRDisplayName(LREQ._389)]
        PER_REQ = 3,
        [HRDisplayName(LAPPR._12088)]
        PERF_APP = 4,
        [HRDisplayName(LAPPR._12084)]
        EDU_REQ = 5,
        [HRDisplayName(LAPPR._11850)]
        ADV_REQ = 7,
        [HRDisplayName(LAPPR._12113)]
        DOC_REQ = 8,
        [HRDisplayName(Resource.LangEducation._14387)]
        EPRT_REQ = 9,
        [HRDisplayName(LAPPR._12290)]
        TRI_PER1 = 10,
        [HRDisplayName(LAPPR._12292)]
        TRI_PER2 = 11,
        [HRDisplayName(LAPPR._12272)]
        ABS_CANCEL = 100
    }
}
