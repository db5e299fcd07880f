#region

using System;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.B2E.Notification;
using Dorlevel.HR.Entity.B2E.Notification;
using Dorlevel.HR.Entity.Enums.B2E.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;

#endregion

namespace Dorlevel.HR.Business.B2E
{
    public class B2ENotificationBusiness : HrBaseBusiness
    {
        public int? GetIkwebActorId()
        {
            // Yields the logged-on user's EmployeeId only when it is set and above zero. A zero,
            // negative or missing id, or no user info, all give null.
            return LogonDetail.Current.UserInfo != null && ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId != null && ((HRUserGroupBase)((HRUserPEntity)LogonDetail.Current.UserInfo)).EmployeeId > 0
                       ? ((HRUserGroupBase)((HRUserPEntity)LogonDetail.Current.UserInfo)).EmployeeId
                       : null;
        }

        #region Save
        public void Save(B2ENotificationDTO dto)
        {
            // A zero notifier means no recipient. Nothing is saved, a log entry with the type and
            // actor ids is written, and the caller gets no error.
            if (dto.NotifierEmployeeId != 0)
                BaseDAO.Save(Injector.InjectFrom<B2ENotificationEntity>(dto, false));
            else
                ErrorExtensions.LogMessageToElmah(string.Format("NotifierEmployeeId 0 geldigi icin bildirim eklenmedi. NotificationTypeId = {0}, ActorId = {1}", dto.NotificationTypeId, dto.ActorId));
        }
        #endregion

        #region Exists
        public bool Exists(int notifierEmployeeId, int processObjectId, NotificationTypeEnum notificationType)
        {
            return BaseDAO.Count<B2ENotificationEntity>(i => i.ProcessObjectId == processObjectId && 
                                                             i.NotifierEmployeeId == notifierEmployeeId && 
                                                             i.NotificationTypeId == (int)notificationType) > 0;
        }
        #endregion

        #region Delete
        public void Delete(int processObjectId, int notifierEmployeeId, NotificationTypeEnum notificationType)
        {
            // Only the first row matching all three keys is removed. Further duplicates remain,
            // and no match does nothing.
            var entity = BaseDAO.GetByExpression<B2ENotificationEntity>(i => i.ProcessObjectId == processObjectId &&
                                                                             i.NotifierEmployeeId == notifierEmployeeId &&
                                                                             i.NotificationTypeId == (int)notificationType).FirstOrDefault();
            if (entity.Assigned()) BaseDAO.Delete(entity);
        }
        #endregion
    }
}
