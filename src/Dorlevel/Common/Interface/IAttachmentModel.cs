using Dorlevel.Common.Enum;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Holds an attachment both as raw bytes in DATA and as a text form in Base64Data.
    /// </summary>
    public interface IAttachmentModel
    {
        string Base64Data { get; set; }
        byte[] DATA { get; set; }
        string DESCRIPTION { get; set; }
        string FILETYPE { get; set; }
        int ID { get; set; }
        /// <summary>
        /// Links the attachment to its owning notification by that notification's ID.
        /// </summary>
        int NOTIFICATIONID { get; set; }
        AttachmentType TYPE { get; set; }
    }
}
