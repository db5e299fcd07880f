/*
 * Which days a daily task runs; EveryDay and WeekDay are aliases of the first two.
 */
namespace ValvaTia.Shared.Enums
{
    public enum TaskDailyType
    {
        None  = -1,
        Everyday = 0,
        Weekdays = 1,
        EveryDay = Everyday,
        WeekDay = Weekdays
    }
}
