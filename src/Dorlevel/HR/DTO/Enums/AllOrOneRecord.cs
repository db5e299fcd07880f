namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// A lookup's parent value: all records (0) or one record (1, the lookup is filtered to one entity)
    /// </summary>
    public enum AllOrOneRecord
    {
        All = 0,
        One = 1
    }
}
