namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Numbering starts at 1, so default 0 matches no named right.
    /// </summary>
    public enum UserRightType
    {
        StandardModel = 1,
        UserDefinedModel = 2,
        Report = 3,
        WebReport = 4,
        Dashboard = 5
    }
}
