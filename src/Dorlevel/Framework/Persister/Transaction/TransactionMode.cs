namespace Dorlevel.Framework.Persister.Transaction
{
    /// <summary>
    /// NET Persister Transaction TransactionMode.
    /// </summary>
    public enum TransactionMode
    {
        /// <summary>
        /// Current
        /// </summary>
        Current,
        /// <summary>
        /// New
        /// </summary>
        New
    }
}
