namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Values 0 to 6 are explicit, so reordering members keeps every stored number unchanged.
    /// </summary>
    public enum CrOperatorTypeBundle
    {
        Text = 0,
        Numeric = 1,
        Enum = 2,
        Lookup = 3,
        Date = 4,
        RangeDate = 5,
        RangeNumeric = 6
    }
}
