using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E.Notification;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The employee's self-service (B2E) notifications, newest first (IB2ENotificationRepository, read by 009 Api.B2E.B2ENotificationBusiness).
    /// </summary>
    public class B2ENotificationRepository : IB2ENotificationRepository
    {
        public B2ENotificationEntity GetById(int id)
        {
            return BaseDAO.Get<B2ENotificationEntity>(id);
        }

        public void Update(B2ENotificationEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public IList<B2ENotificationEntity> GetTopThreeNotificationList(int employeeId)
        {
            return GetNotificationList(employeeId).Take(3).ToList();
        }

        public int GetUnreadNotificationCount(int employeeId)
        {
            return BaseDAO.Count<B2ENotificationEntity>(i => i.NotifierEmployeeId == employeeId && !i.IsRead);
        }

        public int GetUnreadNotificationCountByTab(int employeeId, List<int> notificationTypes)
        {
            return GetUnreadNotificationListByTab(employeeId, notificationTypes).Count;
        }

        public IList<B2ENotificationEntity> GetUnreadNotificationListByTab(int employeeId, List<int> notificationTypes)
        {
            return BaseDAO.GetByExpression<B2ENotificationEntity>(i => i.NotifierEmployeeId == employeeId && !i.IsRead, 0)
                .Where(i => notificationTypes.Contains(i.NotificationTypeId)).ToList();
        }

        public IList<B2ENotificationEntity> GetNotificationListFromStartDate(int employeeId, DateTime startDate)
        {
            return GetNotificationList(employeeId).Where(i => i.InsertDate >= startDate).ToList();
        }

        private static IEnumerable<B2ENotificationEntity> GetNotificationList(int employeeId)
        {
            return BaseDAO.GetByExpression<B2ENotificationEntity>(i => i.NotifierEmployeeId == employeeId, 0)
                .OrderByDescending(i => i.InsertDate).ThenByDescending(i => i.Id);
        }
    }
}
