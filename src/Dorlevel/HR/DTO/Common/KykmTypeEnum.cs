namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Type of a payroll earning/aid/deduction line (KYKM_DTO); the named query GetDeductionNameByCompanyAndAccountCode takes it as 'tip'.
    /// </summary>
    public enum KykmTypeEnum
    {
        Wage = 1
    }
}
