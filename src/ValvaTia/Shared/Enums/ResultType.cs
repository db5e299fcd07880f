namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(ResultType) is 0, which is Pivot, not None.
    /// </summary>
    public enum ResultType
    {
        None = -1,
        Pivot = 0,
        PivotAndChart = 1,
        Table = 2,
        SingleValue = 3
    }
}
