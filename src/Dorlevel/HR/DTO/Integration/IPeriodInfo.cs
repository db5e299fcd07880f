namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// A payroll period of the payroll system (GetPayrollPeriods); each integration fills its own DTO (DorlevelPeriodInfoDTO).
    /// </summary>
    public interface IPeriodInfo
    {
    }
}
