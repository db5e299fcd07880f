namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// İşlem listelerinin adları (ToString(): betiklerin yenilediği grid adı)
    /// </summary>
    public enum DataTransactionTypeEnum
    {
        EmpAbsenteeTransaction = 1,
        GroupAbsenteeTransaction = 2
    }
}
