namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(SqlStatementType) is 0, so an unset value means Select.
    /// </summary>
    public enum SqlStatementType
    {
        Select = 0,
        Insert = 1,
        Update = 2
    }
}
