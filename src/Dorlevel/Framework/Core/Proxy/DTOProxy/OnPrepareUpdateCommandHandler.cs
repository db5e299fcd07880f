namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    /// <summary>
    /// Handlers receive only the event args; no sender is passed.
    /// </summary>
    public delegate void OnPrepareUpdateCommandHandler(ProxyUpdateEventArgs args);
}
