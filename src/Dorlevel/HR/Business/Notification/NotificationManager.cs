using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Notification;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Notification
{
    public class NotificationManager:HrBaseBusiness
    {
        private static List<IHrNotification> _notificationTypeList;

        /// <summary>
        /// Channels are built once per process and shared by every instance.
        /// </summary>
        static NotificationManager()
        {
            _notificationTypeList = new List<IHrNotification> {new EmailNotification()};

        }

        public void Notify(HrNotificationDTO hrNotifyDto)
        {
            // Channels run in list order; an exception from one skips the rest.
            foreach (var notificationType in _notificationTypeList)
            {
                notificationType.Send(hrNotifyDto);
            }

        }
    }
}
