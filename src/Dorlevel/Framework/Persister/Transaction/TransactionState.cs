namespace Dorlevel.Framework.Persister.Transaction
{
    /// <summary>
    /// NET Persister Transaction TransactionState.
    /// </summary>
    public enum TransactionState
    {
        /// <summary>
        /// The open
        /// </summary>
        Open,

        /// <summary>
        /// The commit
        /// </summary>
        Commit,

        /// <summary>
        /// The rollback
        /// </summary>
        Rollback,

        /// <summary>
        /// The error
        /// </summary>
        Error
    }
}
