using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.B2E.Notification;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    public interface IB2ENotificationBusiness
    {
        B2ENotificationDTO GetNotificationById(int id);
        void MarkAsRead(int id);
        void MarkAsReadByTab(int employeeId, List<int> notificationTypes);
        IList<B2ENotificationDTO> GetTopThreeNotificationList(int employeeId);
        int GetUnreadNotificationCount(int employeeId);
        int GetUnreadNotificationCountByTab(int employeeId, List<int> notificationTypes);
        IList<B2ENotificationDTO> GetNotificationListFromStartDate(int employeeId, DateTime startDate);
        bool IsRedirectPopUpAllowed(int notificationId);
    }
}
