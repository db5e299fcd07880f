using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using System;
using System.Collections.Generic;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// A message with its recipients and attachments.
    /// </summary>
    public interface INotificationModel
    {
        List<AttachmentModel> ATTACMENTS { get; set; }
        string COMPANY { get; set; }
        int ID { get; set; }
        /// <summary>
        /// The nullable keys and RELEASEDATE may be left unset.
        /// </summary>
        int? LOGONOTIFICATIONID { get; set; }
        string MESSAGE { get; set; }
        string MESSAGEGUID { get; set; }
        bool SILENT { get; set; }
        List<RecipentModel> RECIPENTS { get; set; }
        DateTime? RELEASEDATE { get; set; }
        int? SSOUSERID { get; set; }
        string TITLE { get; set; }
        NotificationType TYPE { get; set; }
        int? EXTERNALID { get; set; }
        /// <summary>
        /// EXTERNALOBJECTDATA holds the stored bytes, and EXTERNALOBJECT holds the in-memory object
        /// linked by EXTERNALID.
        /// </summary>
        byte[] EXTERNALOBJECTDATA { get; set; }
        object EXTERNALOBJECT { get; set; }
    }
}
