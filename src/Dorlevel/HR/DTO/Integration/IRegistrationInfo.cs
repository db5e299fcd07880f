namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// An employee's registration in the payroll system (GetRegistrationInfo gives it, GetPaySlip and TransferAdvance take it back); each integration casts it to its own DTO (LogoRegistrationInfoDTO, DorlevelRegistrationInfoDTO).
    /// </summary>
    public interface IRegistrationInfo
    {
    }
}
