namespace Dorlevel.HR.Entity.Enums.B2E.Dashboard
{
    /// <summary>
    /// The period a B2E dashboard list covers (the duration type the dashboard pages post: 1 daily, 2 weekly, 3 monthly)
    /// </summary>
    public enum DurationTypeEnum
    {
        Day = 1,

        Week = 2,

        Month = 3
    }
}
