using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.B2E.Notification;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.B2E.Notification
{
    public class B2ENotificationDTO : IHRDTO
    {
        public Int32 Id { get; set; }

        public Int32 ProcessObjectId { get; set; }

        public Int32? ActorId { get; set; }

        public Int32 NotifierEmployeeId { get; set; }

        public Int32 ModuleId { get; set; }
        /// <summary>
        /// Module, NotificationType and SourceType are plain casts of the stored ids. An id with no
        /// matching member yields an undefined enum value rather than an error.
        /// </summary>
        public ModuleEnum Module
        {
            get
            {
                return (ModuleEnum)ModuleId;
            }
        }

        public Int32 NotificationTypeId { get; set; }
        public NotificationTypeEnum NotificationType
        {
            get
            {
                return (NotificationTypeEnum)NotificationTypeId;
            }
        }

        public Int32 SourceTypeId { get; set; }
        public SourceTypeEnum SourceType
        {
            get
            {
                return (SourceTypeEnum)SourceTypeId;
            }
        }

        public Boolean IsRead { get; set; }

        public String Message { get; set; }

        public String RedirectUrl { get; set; }

        public DateTime? InsertDate { get; set; }
    }

}
