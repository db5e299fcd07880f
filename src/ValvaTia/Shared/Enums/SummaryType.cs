namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(SummaryType) is 0, which is Sum, not NotSet.
    /// </summary>
    public enum SummaryType
    {
        NotSet = -1,
        Sum = 0,
        Min = 1,
        Max = 2,
        Avg = 3,
        Count = 4
    }
}
