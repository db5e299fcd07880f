namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(FavoritesType) is 0, which is Report, not None.
    /// </summary>
    public enum FavoritesType
    {
        None = -1,
        Report = 0,
        Dashboard = 1,
        OnboardDashboard = 2
    }
}
