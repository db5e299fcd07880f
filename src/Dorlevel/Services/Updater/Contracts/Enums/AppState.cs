namespace Dorlevel.Services.Updater.Contracts.Enums
{
    /// <summary>
    /// Data contracts exchange enum values by name, so renaming a member breaks existing clients.
    /// </summary>
    public enum AppState
    {
        Stopped,
        Stopping,
        Started,
        Starting,
        Paused,
        PausePending,
        ContinuePending,
        Unknown
    }
}
