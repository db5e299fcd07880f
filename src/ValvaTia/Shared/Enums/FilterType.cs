namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(FilterType) is 0, which is Pivot, not None.
    /// </summary>
    public enum FilterType
    {
        None = -1,
        Pivot = 0,
        Query = 1
    }
}
