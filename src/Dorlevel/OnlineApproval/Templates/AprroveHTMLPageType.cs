namespace Dorlevel.OnlineApproval.Templates
{
    /// <summary>
    /// Online onay sonuç sayfasının türü. ApproveHtml'in kendi adları pt*; ApprovalController'ın kullandığı adlar
    /// (Success, Refuse, Error, AlreadyAction) aynı sayfaların adlarıdır.
    /// </summary>
    public enum AprroveHTMLPageType
    {
        ptApproved = 0,
        ptRejected = 1,
        ptError = 2,
        ptComplated = 3,

        Success = ptApproved,
        Refuse = ptRejected,
        Error = ptError,
        AlreadyAction = ptComplated
    }
}
