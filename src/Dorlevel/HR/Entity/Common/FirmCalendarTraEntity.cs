/*
 * Holds one dated line of a firm calendar, with a link to its FirmCalendarEntity, a remark and a
 * holiday type. HolidayType is worked out from the stored byte InternalHolidayType, and both
 * display properties translate their enum through NLanguageResource on every read. DayofWeek is a
 * plain settable value, so it holds whatever the loading code puts there. EID shows the integer
 * Code as text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class FirmCalendarTraEntity : IdCodeNameEntity
    {
        public override int Code { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.Date)]
        [NDataType(DataType.Date)]
        public virtual DateTime Date { get; set; }
        [HRDisplayName(LangEmployee.DescriptionCap)]
        [NStringLength(50)]
        public virtual string Remark { get; set; }
        public virtual FirmCalendarEntity FirmCalendar { get; set; }
        [HRDisplayName(LangHRCommon.HolidayType)]
        public virtual byte InternalHolidayType { get; set; }
        [EnumFilterDescriptor("InternalHolidayType")]
        [HRDisplayName(LangHRCommon.HolidayType)]
        public virtual HolidayTypeEnum HolidayType
        {
            // A byte with no matching HolidayTypeEnum member gives an unnamed enum value and does
            // not throw.
            get { return (HolidayTypeEnum)Enum.ToObject(typeof(HolidayTypeEnum), InternalHolidayType); }
            set { InternalHolidayType = (byte)value; }
        }
        [HRDisplayName(LangHRCommon.HolidayType)]
        public virtual string HolidayTypeDisplay
        {
            get { return NLanguageResource.Translate(HolidayType); }
        }

        //Tatil satırı olmayan tarihlerin hangi güne denk gelğinl bilmiyoruz . Bunu bu şekilde getirebiliriz.
        [HRDisplayName(LangHRCommon.DayOfWeek)]
        public virtual DayofWeekEnum DayofWeek { get; set; }
        /// <summary>
        /// The text comes from DayofWeek on every read, so the DayofWeek value must be set first or
        /// the default member is translated.
        /// </summary>
        [HRDisplayName(LangHRCommon.DayOfWeek)]
        public virtual string DayofWeekDisplay
        {
            get { return NLanguageResource.Translate(DayofWeek); }
        }

        /// <summary>
        /// The code is written in decimal text, so Code 42 gives "42".
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }


    }

}
