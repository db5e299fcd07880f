using System;
using Dorlevel.HR.Entity.Enums.B2E.Notification;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    /// <summary>
    /// The catalog of the B2E notification types (B2ENotificationBusiness.GetNotificationMessage): for a notification
    /// type id, the resource whose text is the notification's message template (##AdSoyad## stands for the actor).
    /// The type's resource is the notification type member itself; NLanguageResource.Translate gives its text.
    /// </summary>
    public static class NotificationTypeCatalogRepository
    {
        public static NotificationTypeCatalogItem GetById(int id)
        {
            return new NotificationTypeCatalogItem { Id = id, MessageResourceId = (NotificationTypeEnum)id };
        }
    }

    public class NotificationTypeCatalogItem
    {
        public int Id { get; set; }

        public Enum MessageResourceId { get; set; }
    }
}
