using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Notification;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Notification
{
    public class NotificationEntity : NEntity, IHaveEntityId
    {
        public virtual Int64 NotificationId { get; set; }
        public virtual Int32 AccountId { get; set; }

        public virtual Int32? EmployeeId { get; set; }

        public virtual Nullable<int> SourceEmployeeCode { get; set; }



        [SkipValidation]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity SourceEmployee { get; set; }
        public virtual string Message { get; set; }
        /// <summary>
        /// Three states are possible: true, false or null; a test such as IsRead == true treats
        /// null the same as false.
        /// </summary>
        public virtual Nullable<bool> IsRead { get; set; }
        public virtual DateTime CreateDate { get; set; }
        public virtual Nullable<DateTime> ReadDate { get; set; }

        public virtual string GroupName { get; set; }

        public virtual string VisibleMessage { get; set; }


        public override string EID
        {
            get
            {
                return NotificationId.ToString();
            }
        }

        public string StrIsRead { get; set; }

        /// <summary>
        /// The filter descriptor names NotificationContextByte, the byte that actually holds this
        /// value.
        /// </summary>
        [HRDisplayName(LangEmployee.NotificationContext)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("NotificationContextByte")]
        public virtual NotificationContextEnum NotificationContextId
        {
            get
            {
                // An undefined byte converts without error into an unnamed enum value; the
                // setter's cast keeps only the low eight bits of the enum value.
                return (NotificationContextEnum)Enum.ToObject(typeof(NotificationContextEnum), NotificationContextByte);
            }
            set
            {
                NotificationContextByte = (byte)value;
            }
        }
        public virtual byte NotificationContextByte { get; set; }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
