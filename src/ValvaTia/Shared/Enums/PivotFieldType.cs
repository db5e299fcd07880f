namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(PivotFieldType) is 0, which is Row, not None.
    /// </summary>
    public enum PivotFieldType
    {
        None = -1,
        Row = 0,
        Column = 1,
        DataField = 2,
        Filter = 3
    }
}
