namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// The registration of an employee in the payroll program the HR integrates with (Logo, Dorlevel); each integration casts it to its own DTO.
    /// </summary>
    public interface IRegistrationInfo
    {
    }

    /// <summary>
    /// A payroll period of the payroll program the HR integrates with.
    /// </summary>
    public interface IPeriodInfo
    {
    }

    /// <summary>
    /// What an absence duration is calculated from, handed to the payroll integration that calculates it.
    /// </summary>
    public interface IDurationCalculation
    {
    }
}
