namespace Dorlevel.HR.Entity.Notification
{
    /// <summary>
    /// Bildirim gösterim türü
    /// </summary>
    public enum NotificationTypeEnum
    {
        /// <summary>
        /// Notification
        /// </summary>
        Notification = 0,

        /// <summary>
        /// WarningMessage
        /// </summary>
        WarningMessage = 1,

        /// <summary>
        /// NotificationAndWarningMessage
        /// </summary>
        NotificationAndWarningMessage = 2,

        /// <summary>
        /// OnlyJsFunctionCall
        /// </summary>
        OnlyJsFunctionCall = 3,

        /// <summary>
        /// InformationMessage
        /// </summary>
        InformationMessage = 4,

        /// <summary>
        /// Simple notification, kept in the notification list
        /// </summary>
        Simple = 5,

        /// <summary>
        /// Reminder, kept in the notification list
        /// </summary>
        Reminder = 6
    }
}
