using System;
using Dorlevel.Common.Products.Metadata.Attributes;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Models
{
    [Serializable]
    public class MNotificationMessage
    {
        public MNotificationMessage(NotificationType notificationType, string message)
        {
            NotificationType = notificationType;
            Message = message;
        }
        
        /// <summary>
        /// The two-argument constructor leaves Redirect false.
        /// </summary>
        public MNotificationMessage(NotificationType notificationType, string message, bool redirect)
        {
            NotificationType = notificationType;
            Message = message;
            Redirect = redirect;
        }

        public NotificationType NotificationType { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// MBase.IsRedirect is true when any notification in its list has this set.
        /// </summary>
        public bool Redirect { get; set; }
    }
}
