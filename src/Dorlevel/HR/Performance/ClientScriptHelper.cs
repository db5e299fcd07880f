namespace Dorlevel.HR.Performance
{
    /// <summary>
    /// The client scripts the Performance screens answer with (as the other modules' controllers write them inline):
    /// TransactionCompleted refreshes the named grid once a save has gone through.
    /// </summary>
    public static class ClientScriptHelper
    {
        public static string TransactionCompleted(string gridName)
        {
            return string.Format("TransactionCompleted('{0}');", gridName);
        }
    }
}
