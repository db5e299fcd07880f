using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Values are implicit from 0. Reordering them changes serialized numbers.
    /// </summary>
    [Serializable]
    public enum NotificationMsgSendType
    {
        BroadCast,
        ToGroup,
        ToUser
    }
    [Serializable]
    public enum NotificationInfoType
    {
        Information,
        Reminder, 
        Warning,
        Error
    }
}
