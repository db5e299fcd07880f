namespace Dorlevel.OnlineApproval.Enums
{
    /// <summary>
    /// Online onay kaydının durumu (TBLONLINEONAY.DURUM).
    /// </summary>
    public enum ApprovalStatus
    {
        Waiting = 0,
        Completed = 1,
        Refused = 2
    }

    /// <summary>
    /// Onay / ret bağlantısının (token) işlenme sonucu.
    /// </summary>
    public enum ApprovalExecuteResultType
    {
        Success = 0,
        NoData = 1,
        AlreadyProcessed = 2,
        ApprovalServiceClosed = 3,
        ExecuteError = 4
    }
}
