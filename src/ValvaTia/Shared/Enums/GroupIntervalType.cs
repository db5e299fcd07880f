namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(GroupIntervalType) is 0, which is Year, not NotSet.
    /// </summary>
    public enum GroupIntervalType
    {
        NotSet = -1,
        Year = 0,
        Quarter = 1,
        Month = 2
    }
}
