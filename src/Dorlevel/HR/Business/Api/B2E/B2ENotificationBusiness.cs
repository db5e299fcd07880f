/*
 * Serves an employee's B2E notifications. It reads them through IB2ENotificationRepository and
 * maps entities to B2ENotificationDTO with Injector. The list methods fill each item's Message
 * afterwards, by translating the notification type's resource template and putting the actor's
 * name into it. Read state is changed by setting IsRead on each entity and saving it with Update.
 * IsRedirectPopUpAllowed combines the notification's source and type with a check delegated to
 * ILeaveBusiness for the linked process object.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Api.Leave;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Api.B2E;
using Dorlevel.HR.DTO.B2E.Notification;
using Dorlevel.HR.Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Enums.B2E.Notification;

namespace Dorlevel.HR.Business.Api.B2E
{
    public class B2ENotificationBusiness : IB2ENotificationBusiness
    {
        private readonly IB2ENotificationRepository _b2eNotificationRepository;
        private readonly ILeaveBusiness _leaveBusiness;

        public B2ENotificationBusiness(IB2ENotificationRepository b2eNotificationRepository, ILeaveBusiness leaveBusiness)
        {
            _b2eNotificationRepository = b2eNotificationRepository;
            _leaveBusiness = leaveBusiness;
        }

        /// <summary>
        /// Returns a mapped DTO when the repository result passes Assigned(), and null otherwise.
        /// The Message is not filled here; only the list methods compute it.
        /// </summary>
        public B2ENotificationDTO GetNotificationById(int id)
        {
            var notification = _b2eNotificationRepository.GetById(id);
            
            if (notification.Assigned())
            {
                return Injector.InjectFrom<B2ENotificationDTO>(notification);
            }

            return null;
        }

        public void MarkAsRead(int id)
        {
            var entity = _b2eNotificationRepository.GetById(id);
            entity.IsRead = true;
            _b2eNotificationRepository.Update(entity);
        }
        /// <summary>
        /// Fetches only unread notifications of the given types for the employee and saves them one
        /// at a time. Ten unread items mean ten separate Update calls.
        /// </summary>
        public void MarkAsReadByTab(int employeeId, List<int> notificationTypes)
        {
            var unreadNotifications = _b2eNotificationRepository.GetUnreadNotificationListByTab(employeeId, notificationTypes);

            foreach (var entity in unreadNotifications)
            {
                entity.IsRead = true;
                _b2eNotificationRepository.Update(entity);
            }
        }

        /// <summary>
        /// Message is not stored on the entity. It is computed after mapping, which costs one
        /// notification-type lookup per item and, for items with an actor, one employee lookup as
        /// well.
        /// </summary>
        public IList<B2ENotificationDTO> GetTopThreeNotificationList(int employeeId)
        {
            var b2eNotificationList =
                _b2eNotificationRepository.GetTopThreeNotificationList(employeeId)
                    .Select(entity => Injector.InjectFrom<B2ENotificationDTO>(entity))
                    .ToList();

            foreach (var notificationDto in b2eNotificationList)
            {
                notificationDto.Message = GetNotificationMessage(notificationDto.ActorId, notificationDto.NotificationTypeId);
            }
            return b2eNotificationList;
        }

        public int GetUnreadNotificationCount(int employeeId)
        {
            return _b2eNotificationRepository.GetUnreadNotificationCount(employeeId);
        }

        public int GetUnreadNotificationCountByTab(int employeeId, List<int> notificationTypes)
        {
            return _b2eNotificationRepository.GetUnreadNotificationCountByTab(employeeId, notificationTypes);
        }

        /// <summary>
        /// Uses the same per-item message filling as GetTopThreeNotificationList; only the
        /// repository query differs.
        /// </summary>
        public IList<B2ENotificationDTO> GetNotificationListFromStartDate(int employeeId, DateTime startDate)
        {
            var b2eNotificationList = _b2eNotificationRepository.GetNotificationListFromStartDate(employeeId, startDate)
                .Select(entity => Injector.InjectFrom<B2ENotificationDTO>(entity))
                .ToList();

            foreach (var notificationDto in b2eNotificationList)
            {
                notificationDto.Message = GetNotificationMessage(notificationDto.ActorId, notificationDto.NotificationTypeId);
            }
            return b2eNotificationList;
        }

        private string GetNotificationMessage(int? actorId, int notificationTypeId)
        {
            // The template comes from the notification type's MessageResourceId, translated
            // through NLanguageResource, so the text follows the current language resources.
            var template = NLanguageResource.Translate(NotificationTypeCatalogRepository.GetById(notificationTypeId).MessageResourceId);

            // With an ActorId, every occurrence of the literal placeholder "##AdSoyad##" is
            // replaced by the actor's NameSurname. Without one, the translated template is
            // returned unchanged.
            if (actorId.HasValue)
            {
                var actor = EmployeeBusiness.GetById(actorId.Value, false);
                return template.Replace("##AdSoyad##", actor.NameSurname);
            }
            return template;
        }

        /// <summary>
        /// An Annual source type always gives false. Otherwise the result is true only for a
        /// LeaveRequestNotification whose ProcessObjectId ILeaveBusiness approves. Because
        /// &amp;&amp; short-circuits, ILeaveBusiness is consulted only for leave-request
        /// notifications.
        /// </summary>
        public bool IsRedirectPopUpAllowed(int notificationId)
        {
            var notification = GetNotificationById(notificationId);

            if (notification.SourceType == SourceTypeEnum.Annual)
                return false;
            
            return notification.NotificationType == NotificationTypeEnum.LeaveRequestNotification
                   && _leaveBusiness.LeaveRequestRedirectPopUpAllowed(notification.ProcessObjectId);
        }
    }
}
