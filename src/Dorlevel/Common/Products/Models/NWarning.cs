using System;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Models
{
    /// <summary>
    /// A Warning does not affect IsValid, so this result still counts as valid.
    /// </summary>
    [Serializable]
    public class MWarning : MBase
    {
        public MWarning(string message)
            : base(new MNotificationMessage(NotificationType.Warning, message))
        {

        }
    }
}
