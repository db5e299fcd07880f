/*
 * Numbers notification kinds in bands: Global (0) heads 100 to 104, Internal (200) heads 201 to
 * 205, and the later names start at 1000.
 */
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

        // Sonraki sürümlerin adları
        DataClear = 1000,
        ScheduleTime = 1001,
        FromLogo = 1002,
        Opendoor = 1003,
        Message = 1004,
        Approval = 1005,
        Reminder = 1006,
        Alert = 1007,
        UpdateCashFlow = 1008,
        DeleteCashFlow = 1009,
        RejectCashFlow = 1010,
        KillByHost = 1011,
        /// <summary>
        /// WEBSOCKET jumps to 1016, so values 1012 through 1015 have no member here.
        /// </summary>
        WEBSOCKET = 1016,
    }
}
