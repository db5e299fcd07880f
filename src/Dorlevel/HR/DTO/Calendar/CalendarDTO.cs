using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Calendar
{
    public class CalendarDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// Ekleme yapan firmanın kodu
        /// </summary>
        public virtual string Company { get; set; }
        /// <summary>
        /// Ekleme yapan kullanıcı id
        /// </summary>
        public virtual int UserId { get; set; }
        /// <summary>
        /// Kısa açıklama
        /// </summary>
        public virtual string Description { get; set; }
        /// <summary>
        /// Başlanğış Tarihi
        /// </summary>
        public virtual DateTime StartDate { get; set; }
        /// <summary>
        /// Bitiş tarihi
        /// </summary>
        public virtual DateTime EndDate { get; set; }

        /// <summary>
        /// Eğer randevular tüm kullancılar içn eklenirse Kimden Kılasına bakılır.
        /// Kimden bilgileri ;
        /// Company.Config dosyasından 
        /// calendar.config dosyasından
        /// Userparams dan
        /// 
        /// bu bilgilerin hepsi. Bu dosyaların organigrasyonel olarak hangi sırada bakılacağı Calendarın içinde yazılmalı
        /// 
        /// daha sonra bu methodun içinden tüm bilgiler geliniyor yoksa default bilgiler gidiyor
        /// </summary>
        public virtual bool IsDefaultUserInfo { get; set; }
        /// <summary>
        /// Eğer paylaşılıyorsa mail adresi yoksa default olan ekleme yapan kişinin mail bilgileri gidecek.
        /// </summary>
        public virtual List<string> EmailList { get; set; }

        /// <summary>
        /// Eğer bu randevu başka bir serverdan geliyorsa orası olan serverda oluşan id 
        /// </summary>
        public virtual string ServerItemId { get; set; }

        /// <summary>
        /// InternalItemType is the stored byte, and ItemType is the typed view over it.
        /// </summary>
        [NRequired]
        public virtual byte InternalItemType { get; set; }
        /// <summary>
        /// The filter names "InternalItemType" as a string. Keep it matching if the property is
        /// renamed.
        /// </summary>
        [EnumFilterDescriptor("InternalItemType")]
        [NRequired]
        public virtual CalendarItemTypeEnum ItemType 
        {
            // Enum.ToObject accepts any byte, so an undefined value gives an enum value with no
            // named member rather than an exception.
            get { return (CalendarItemTypeEnum)Enum.ToObject(typeof(CalendarItemTypeEnum), InternalItemType); }
            // Enum values must fit in 0–255. In an unchecked context the cast keeps only the low
            // byte, so 300 would become 44.
            set { InternalItemType = (byte)value; }
        }

        public virtual string ItemTypeEnumDisplay
        {
            // This is translated on every read and follows the current language.
            get { return Framework.Resource.NLanguageResource.Translate(ItemType); }
        }
    }
}
