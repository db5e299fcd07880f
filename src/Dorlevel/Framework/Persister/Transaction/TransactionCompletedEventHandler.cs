namespace Dorlevel.Framework.Persister.Transaction
{
    /// <summary>
    /// All completion data arrives in one TransactionCompletedEventArgs, with no sender argument.
    /// </summary>
    public delegate void TransactionCompletedEventHandler(TransactionCompletedEventArgs args);
}
