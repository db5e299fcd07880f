using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.B2E.Notification;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public interface IB2ENotificationRepository : IBaseRepository
    {
        /// <summary>
        /// Returns B2ENotificationEntity by id.
        /// </summary>
        B2ENotificationEntity GetById(int id);

        void Update(B2ENotificationEntity entity);
        IList<B2ENotificationEntity> GetTopThreeNotificationList(int employeeId);
        int GetUnreadNotificationCount(int employeeId);
        /// <summary>
        /// The tab count and the tab list take the same employee id and type list. Call both with
        /// identical arguments when the count should agree with the list.
        /// </summary>
        int GetUnreadNotificationCountByTab(int employeeId,List<int> notificationTypes);
        IList<B2ENotificationEntity> GetUnreadNotificationListByTab(int employeeId,List<int> notificationTypes);
        IList<B2ENotificationEntity> GetNotificationListFromStartDate(int employeeId, DateTime startDate);
    }
}
