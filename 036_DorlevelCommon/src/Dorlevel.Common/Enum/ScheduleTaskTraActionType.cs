namespace Dorlevel.Common.Enum
{
    public enum ScheduleTaskTraActionType
    {
        None = -1,
        AppendedQueue = 0,
        Executed = 1,
        Deleted = 2,
        ReScheduled = 3,
    }
}
