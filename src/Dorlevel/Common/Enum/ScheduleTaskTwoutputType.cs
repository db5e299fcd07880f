/*
 * Combinable channel flags: Email | SMS gives 6; WEBSOCKET and EMAIL alias existing bits.
 */
using System;

namespace Dorlevel.Common.Enum
{
    [Flags]
    public enum ScheduleTaskNotificationType
    {
        WebSocket = 0b_0000_0001,
        Email = 0b_0000_0010,
        SMS = 0b_0000_0100,
        // Sonraki sürümlerin adları
        WEBSOCKET = WebSocket,
        EMAIL = Email,
    }
}
