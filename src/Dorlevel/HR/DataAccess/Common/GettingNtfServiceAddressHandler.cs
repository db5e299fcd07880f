namespace Dorlevel.HR.DataAccess.Common
{
    /// <summary>
    /// Gives NotificationDAO the address of the notification service when it has none yet.
    /// </summary>
    public delegate string GettingNtfServiceAddressHandler();
}
