using System;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Models
{
    /// <summary>
    /// Invalid from construction: it holds exactly one Error notification.
    /// </summary>
    [Serializable]
    public class MError : MBase
    {
        public MError(string message)
            : base(new MNotificationMessage(NotificationType.Error, message))
        {

        }

        public MError(string message, bool redirect)
            : base(new MNotificationMessage(NotificationType.Error, message, redirect))
        {

        }
    }
}
