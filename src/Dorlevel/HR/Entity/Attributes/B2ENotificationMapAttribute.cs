using System;
using Dorlevel.HR.Entity.Enums.B2E.Notification;

namespace Dorlevel.HR.Entity.Attributes
{
    /// <summary>
    /// At most one per property or field, and subclasses inherit it.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class B2ENotificationMapAttribute : Attribute
    {
        /// <summary>
        /// Constructors fill the notification types left to right. Any type not passed stays null,
        /// so readers must allow for a missing approval or rejection type.
        /// </summary>
        public B2ENotificationMapAttribute(ModuleEnum module, NotificationTypeEnum requestNotificationType)
        {
            Module = module;
            RequestNotificationType = requestNotificationType;
        }

        public B2ENotificationMapAttribute(ModuleEnum module, NotificationTypeEnum requestNotificationType, NotificationTypeEnum approvalNotificationType)
        {
            Module = module;
            RequestNotificationType = requestNotificationType;
            ApprovalNotificationType = approvalNotificationType;
        }

        public B2ENotificationMapAttribute(ModuleEnum module, NotificationTypeEnum requestNotificationType, NotificationTypeEnum approvalNotificationType, NotificationTypeEnum rejectionNotificationType)
        {
            Module = module;
            RequestNotificationType = requestNotificationType;
            ApprovalNotificationType = approvalNotificationType;
            RejectionNotificationType = rejectionNotificationType;
        }

        /// <summary>
        /// Every constructor requires Module; the notification types are nullable because the
        /// shorter overloads leave them out.
        /// </summary>
        public ModuleEnum Module { get; set; }
        public NotificationTypeEnum? RequestNotificationType { get; set; }
        public NotificationTypeEnum? ApprovalNotificationType { get; set; }
        public NotificationTypeEnum? RejectionNotificationType { get; set; }
    }
}
