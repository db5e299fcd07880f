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
        ReScheduled = 5
    }
}
