/*
 * Numbers task run states; default(ScheduleTaskStatus) is Queue (0), not None (-1).
 */
namespace Dorlevel.Common.Enum
{
    public enum ScheduleTaskStatus
    {
        None = -1,
        Queue = 0,
        Executing = 1,
        ExecutedWithSuccess = 2,
        ExecutedWithFailure = 3,
        Complated = 4,
        ReScheduled = 5,

        // Sonraki sürümlerin adları
        ERROR = 1000,
        WAITINGEXECUTION = 1001,
        COMPLETED = 1002,
        WAKEUPING = 1003,
        EXECUTING = 1004,
        WAITING = 1005,
        RUNNING = 1006,
        /// <summary>
        /// Completed equals COMPLETED (1002), not Complated (4), so the two spellings compare
        /// unequal.
        /// </summary>
        Completed = COMPLETED,
    }
}
