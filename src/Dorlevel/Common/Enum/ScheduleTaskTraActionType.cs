/*
 * Numbers task actions; QUEUE and EXECUTED alias 0 and 1, while DELAYED adds 1000.
 */
namespace Dorlevel.Common.Enum
{
    public enum ScheduleTaskTraActionType
    {
        None = -1,
        AppendedQueue = 0,
        Executed = 1,
        Deleted = 2,
        ReScheduled = 3,
        // Sonraki sürümlerin adları
        QUEUE = AppendedQueue,
        EXECUTED = Executed,
        DELAYED = 1000,
    }
}
