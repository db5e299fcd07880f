namespace Dorlevel.Common.Enum
{
    public enum ScheduleTaskType
    {
        Script = 0,
        PreDefined = 1,
        RunApp = 2,
        RunReport = 3,
        RestCall = 4
    }
}
