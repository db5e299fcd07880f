namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// AdvanceOperation is 2 here but 21 in PayrollItems.
    /// </summary>
    public enum AdvanceItems
    {
        AdvanceRequestList = 1,
        AdvanceOperation = 2,
    }
}
