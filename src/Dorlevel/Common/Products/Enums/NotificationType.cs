using System;

namespace Dorlevel.Common.Products.Enums
{
    [Serializable]
    public enum NotificationType
    {
        /// <summary>
        /// Members have no explicit values, so Success is 0 and reordering changes the numbers.
        /// </summary>
        Success,
        Warning,
        Error,
        Info
    }
}
