namespace Dorlevel.HR.Entity.Notification
{
    /// <summary>
    /// Notification gitmecesi(kime gitmecesi) Enum tipi olarak
    /// </summary>
    public enum NotificationTargetTypeEnum
    {
        /// <summary>
        /// Bir kisiye gönderilir
        /// </summary>
        ToUser = 0,
        /// <summary>
        /// Bir gruba gönderilir
        /// </summary>
        ToGroup = 1,
        /// <summary>
        /// Genel kitleye gönderilir
        /// </summary>
        Broadcast = 2
    }
}
