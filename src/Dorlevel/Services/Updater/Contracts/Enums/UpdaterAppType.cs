namespace Dorlevel.Services.Updater.Contracts.Enums
{
    /// <summary>
    /// This is not sent on the wire. UpdaterApplicationDTO derives it from its runtime type.
    /// </summary>
    public enum UpdaterAppType
    {
        IISApp,
        WinServiceApp
    }
}
