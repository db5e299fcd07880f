namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(ReportType) is 0, which is Navigator, not None.
    /// </summary>
    public enum ReportType
    {
        None = -1,
        Navigator = 0,
        UserDefined = 1
    }
}
