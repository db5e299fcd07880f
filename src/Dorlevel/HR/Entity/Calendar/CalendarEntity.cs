using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Entity.Calendar
{
    public class CalendarEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        public virtual string Company { get; set; }
        public virtual int UserId { get; set; }

        public virtual string Description { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime EndDate { get; set; }

        public virtual bool Readonly { get; set; }

        public virtual string ServerChangeKey { get; set; }
        public virtual string ServerItemId { get; set; }

        [NRequired]
        public virtual byte InternalItemType { get; set; }

        /// <summary>
        /// Filtering on ItemType is directed to the stored byte column InternalItemType.
        /// </summary>
        [EnumFilterDescriptor("InternalItemType")]
        [NRequired]
        public virtual CalendarItemTypeEnum ItemType
        {
            // Enum.ToObject does not check that the byte names a defined member, so an unknown
            // stored value comes back as an unnamed enum value instead of throwing.
            get { return (CalendarItemTypeEnum)Enum.ToObject(typeof(CalendarItemTypeEnum), InternalItemType); }
            // The setter casts to byte, so only values in 0–255 survive the round trip through
            // InternalItemType.
            set { InternalItemType = (byte)value; }
        }

        public virtual string ItemTypeEnumDisplay
        {
            get { return NLanguageResource.Translate(ItemType); }
        }

        public override string EID
        {
            // EID is Id as text, so an unsaved item with Id 0 gives "0".
            get { return Id.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
