namespace Dorlevel.HR.Employee
{
    /// <summary>
    /// Constants of the employee screens (the absentee transaction screen turns requested hours into minutes with it).
    /// </summary>
    public static class Constant
    {
        public const int MinutePerHour = 60;
    }
}
