namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Active is nullable, so readers must handle an unset flag.
    /// </summary>
    public interface IHaveActivePassiveDataDTO
    {
        Enums.YesNoEnum? Active { get; set; }
    }
}
