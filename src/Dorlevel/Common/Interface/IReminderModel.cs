namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Attachment fields shared by reminders, as bytes plus a text form.
    /// </summary>
    public interface IReminderModel
    {
        byte[] ATTACHMENT { get; set; }
        string ATTACHMENTBASE64 { get; set; }
        string ATTACHMENTDESC { get; set; }
    }
}
