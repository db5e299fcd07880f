namespace Dorlevel.Framework.Persister
{
    /// <summary>
    /// Handler receives only the event args; no sender object is passed.
    /// </summary>
    public delegate void OnPersisterDisposingHandler(PersisterEventArgs args);
}
