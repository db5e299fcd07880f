namespace Dorlevel.HR.Entity.Enums.B2E.Tab
{
    public enum FinanceTabEnum
    {
        /// <summary>
        /// Zero-based, so an unset value means MyPayroll.
        /// </summary>
        MyPayroll = 0,
        MyAdvanceRequests=1
    }
}
