/*
 * Holds a notification supplied from outside and maps it onto the shared NotificationModel,
 * converting each attached item according to its type. The enum at the end lists message
 * categories whose codes start at 100.
 */
namespace BrinoRio.GlobalNotification
{
    using Dorlevel.Common.Model;
    using Dorlevel.Common.Enum;
    using System;
    using System.Collections.Generic;

    public class GlobalNotifications
    {
        public int ID { get; set; }

        public string Title { get; set; }
        public string Message { get; set; }
        public int Type { get; set; }
        public DateTime Date { get; set; }
        public List<GlobalAttachment> AttachmentList { get; set; }
        /// <summary>
        /// Builds a new model each call. It has SSOUSERID -1, a fresh upper-case GUID, and a
        /// release date of the current time; the Date property is not copied. AttachmentList must
        /// not be null, because it is iterated directly.
        /// </summary>
        public NotificationModel ConvetToNotificationModel()
        {
            var tmp = new NotificationModel();
            tmp.SSOUSERID = -1;
            tmp.LOGONOTIFICATIONID = ID;
            tmp.MESSAGE = this.Message;
            tmp.RELEASEDATE = System.DateTime.Now;
            tmp.TITLE = Title;
            tmp.TYPE = (NotificationType)Type;
            tmp.MESSAGEGUID = Guid.NewGuid().ToString().ToUpper();
            foreach (var item in this.AttachmentList)
            {
                AttachmentModel attachment = new AttachmentModel();
                attachment.DESCRIPTION = item.Description;
                attachment.TYPE = (AttachmentType)item.Type;
                switch (attachment.TYPE)
                {
                    case AttachmentType.HTML:
                        attachment.Base64Data = item.Data;
                        attachment.FILETYPE = "html";
                        break;
                    case AttachmentType.FILE:
                        // FILE items carry raw text, so it is stored as UTF-8 bytes in DATA and
                        // Base64Data is left unset.
                        attachment.DATA = System.Text.Encoding.UTF8.GetBytes(item.Data);
                        break;
                    case AttachmentType.BASE64:
                        // Keeps only the text after the first comma, which drops a data-URL
                        // header. If there is no comma, IndexOf returns -1, so the whole string is
                        // kept.
                        attachment.Base64Data = item.Data.Substring(item.Data.IndexOf(',') + 1);
                        // Takes the part before the first ';', then the part after its last '/',
                        // then upper-cases it. For example, "data:image/png;base64,AAAA" gives
                        // "PNG". Data must contain a ';' or Substring throws.
                        attachment.FILETYPE = item.Data.Substring(0, item.Data.IndexOf(';')).Substring(item.Data.Substring(0, item.Data.IndexOf(';')).LastIndexOf('/') + 1).ToUpper();
                        break;
                    default:
                        attachment.Base64Data = item.Data;
                        break;
                }
                tmp.ATTACMENTS.Add(attachment);
            }
            return tmp;
        }
    }
    public enum GloabalAttachmentType
    {
        InfoMessage = 100,
        WarningMessage = 101,
        CriticalMessage = 102,
        NewVersionAlert = 103
    }
}
