namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(DataConnectionType) is 0, which is External, not None.
    /// </summary>
    public enum DataConnectionType
    {
        None = -1,
        External = 0,
        Worksheet = 1,
    }
}
