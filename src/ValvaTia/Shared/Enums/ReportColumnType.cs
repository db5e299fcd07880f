namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(ReportColumnType) is 0, which is Text, not None.
    /// </summary>
    public enum ReportColumnType
    {
        None = -1,
        Text = 0,
        Boolean = 1,
        Integer = 2,
        Double = 3,
        Decimal = 4,
        DateTime = 5
    }
}
