namespace Dorlevel.HR.DTO.Enums.Approval
{
    /// <summary>
    /// İK onayının sonucu (B2EEducationRequestAllEntity.HrConfirmation: 0 yok, 1 onaylandı, 2 talep edildi, 3 reddedildi)
    /// </summary>
    public enum ApprovalResultEnum
    {
        Approved = 1,
        Denied = 3
    }
}
