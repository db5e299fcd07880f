using Dorlevel.HR.DTO.Notification;

namespace Dorlevel.HR.Business.Notification {
    public interface IHrNotification {
        /// <summary>
        /// Send returns no status; callers get no delivery result back.
        /// </summary>
        void Send(HrNotificationDTO hrNotifyDto);
    }
}
