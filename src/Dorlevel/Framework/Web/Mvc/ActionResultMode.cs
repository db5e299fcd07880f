namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// What the page shows after a transaction: the name a controller writes into the page's
    /// TransactionCompleted('...') call (049 ChangeUserLoginInformationController.Delete: back to the list).
    /// </summary>
    public enum ActionResultMode
    {
        List
    }
}
