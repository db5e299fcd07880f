namespace Dorlevel.HR.Entity.Enums.Payroll
{
    /// <summary>
    /// Logo PERLOAN aktarım tipi (PerLoanEntity.TransferType)
    /// </summary>
    public enum DebitTransferTypeEnum
    {
        /// <summary>
        /// İK'dan alınan avans
        /// </summary>
        MB = 1
    }
}
