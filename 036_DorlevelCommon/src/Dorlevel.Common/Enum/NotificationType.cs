namespace Dorlevel.Common.Enum
{
    public enum NotificationType
    {
        // Global
        Global = 0,
        InfoMessage = 100,
        WarningMessage = 101,
        CriticalMessage = 102,
        NewVersionAlert = 103,
        SystemCloseAlert = 104,

        // Internal
        Internal = 200,
        InstantMessage = 201,
        ReminderMessage = 202,
        ScheduleTaskMessage = 203,
        UserMessage = 204,
        EmailInfoMessage = 205,
    }
}
