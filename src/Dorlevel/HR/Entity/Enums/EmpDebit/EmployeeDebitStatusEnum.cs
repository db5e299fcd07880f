namespace Dorlevel.HR.Entity.Enums.EmpDebit
{
    /// <summary>
    /// Personel avans/borç kaydının bordroya aktarım durumu (EmployeeDebitEntity.Status)
    /// </summary>
    public enum EmployeeDebitStatusEnum
    {
        /// <summary>
        /// Aktarılmış: avans bordroya (Logo PERLOAN) aktarıldı
        /// </summary>
        Transfered = 1
    }
}
