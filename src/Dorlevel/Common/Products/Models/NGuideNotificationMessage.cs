using System;
using System.Collections.Generic;

namespace Dorlevel.Common.Products.Models
{
    [Serializable]
    public class MGuideNotificationMessage : MNotificationMessage
    {
        public MGuideNotificationMessage(Enums.NotificationType notificationType, string message) : this(notificationType, message, "") { }
        public MGuideNotificationMessage(Enums.NotificationType notificationType, string message, string guideCode) : base(notificationType, message)
        {
            GuideCode = guideCode;
            KeyValues = new Dictionary<string, object>();
        }

        public string GuideCode { get; set; }
        /// <summary>
        /// Always starts as an empty dictionary and can't be replaced from outside; add entries to
        /// it instead.
        /// </summary>
        public Dictionary<string, object> KeyValues { get; private set; }
    }
}
