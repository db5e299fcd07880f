namespace ValvaTia.Shared.Enums
{
    public enum DashboardStatusType
    {
        /// <summary>
        /// default(DashboardStatusType) is 0, which is Published, not None.
        /// </summary>
        None = -1,
        Published = 0,
        Draft = 1
    }
}
