namespace Dorlevel.HR.Entity.Notification
{
    /// <summary>
    /// Notification türleri
    /// </summary>
    public enum NotificationContextEnum
    {
        /// <summary>
        /// No member is 0, so an unset value matches none of these.
        /// </summary>
        WallEntry = 1,
        Alert = 2,
        WallFollow = 3,
        AbsenteeRequest = 4
    }
}
