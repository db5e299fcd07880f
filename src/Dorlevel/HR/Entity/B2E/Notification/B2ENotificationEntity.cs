using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.B2E.Notification;

namespace Dorlevel.HR.Entity.B2E.Notification
{
    public class B2ENotificationEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int ProcessObjectId { get; set; }
        public virtual int? ActorId { get; set; }
        public virtual int NotifierEmployeeId { get; set; }
        public virtual int ModuleId { get; set; }
        /// <summary>
        /// Module, NotificationType and SourceType are casts of the stored ids. An id with no
        /// matching enum member still casts without error and yields an unnamed value.
        /// </summary>
        public virtual ModuleEnum Module { get { return (ModuleEnum)ModuleId; } }
        public virtual int NotificationTypeId { get; set; }
        public virtual NotificationTypeEnum NotificationType { get { return (NotificationTypeEnum)NotificationTypeId; } }
        public virtual int SourceTypeId { get; set; }
        public virtual SourceTypeEnum SourceType { get { return (SourceTypeEnum)SourceTypeId; } }
        /// <summary>
        /// IsRead defaults to false for a new instance.
        /// </summary>
        public virtual bool IsRead { get; set; }

        #region [ NEntity ]
        public override string EID { get { return Id.ToString(); } }
        #endregion

        #region [ NEntityStamps ]
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
