namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// The input of a payroll integration's absence duration calculation (GetDurationCalculationInfo gives it, CalculateAbsenteeDuration and CalculateAbsenteeBacktoWorkDate take it back); each integration casts it to its own DTO (LogoDurationInfoDTO, DorlevelDurationInfoDTO).
    /// </summary>
    public interface IDurationCalculation
    {
    }
}
