/*
 * Task update frequencies; Yearly is 4 even though it is declared after Repetitive.
 */
namespace ValvaTia.Shared.Enums
{
    public enum TaskUpdateFrequencyType
    {
        None = -1,
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Repetitive = 3,
        Yearly = 4,
        EveryDay = Daily,
        /// <summary>
        /// These three names all equal Repetitive, value 3.
        /// </summary>
        Recurring = Repetitive,
        RecurringInterval = Repetitive,
        CustomRecurring = Repetitive
    }
}
