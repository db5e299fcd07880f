/*
 * Units for a recurring interval; Minute, Hour and Hours alias the two values.
 */
namespace ValvaTia.Shared.Enums
{
    public enum TaskRecurringIntervalType
    {
        None = -1,
        Minutely = 0,
        Hourly = 1,
        Minute = Minutely,
        Hour = Hourly,
        Hours = Hourly
    }
}
