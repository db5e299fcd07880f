namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Receiver type of a mail log line (MailLogEntity.toType)
    /// </summary>
    public enum MailToTypeEnum
    {
        To = 1,
        Cc = 2,
        Bcc = 3
    }
}
