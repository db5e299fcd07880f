using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// EventReminderEnum
    /// </summary>
    public enum EventReminderEnum
    {
        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― Yok
        /// </summary>
        [NDBValue((short)0)]
        [HRDisplayName(LangEmployee.EventNoReminder)]
        None = 0,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 0 Dakika Önce
        /// </summary>
        [NDBValue((short)1)]
        [HRDisplayName(LangEmployee.EventMinus)]
        Minutes0 = 1,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 5 Dakika Önce
        /// </summary>
        [NDBValue((short)2)]
        [HRDisplayName(LangEmployee.EventMinutes5)]
        Minutes5 = 5,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 10 Dakika Önce
        /// </summary>
        [NDBValue((short)3)]
        [HRDisplayName(LangEmployee.EventMinutes10)]
        Minutes10 = 10,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 15 Dakika Önce
        /// </summary>
        [NDBValue((short)4)]
        [HRDisplayName(LangEmployee.EventMinutes15)]
        Minutes15 = 15,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 30 Dakika Önce
        /// </summary>
        [NDBValue((short)5)]
        [HRDisplayName(LangEmployee.EventMinutes30)]
        Minutes30 = 30,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 1 Saat Önce
        /// </summary>
        [NDBValue((short)6)]
        [HRDisplayName(LangEmployee.EventHour1)]
        Hour1 = 60,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 2 Saat Önce
        /// </summary>
        [NDBValue((short)7)]
        [HRDisplayName(LangEmployee.EventHours2)]
        Hour2 = 120,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ―3 Saat Önce
        /// </summary>
        [NDBValue((short)8)]
        [HRDisplayName(LangEmployee.EventHours3)]
        Hour3 = 180,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 4 Saat Önce
        /// </summary>
        [NDBValue((short)9)]
        [HRDisplayName(LangEmployee.EventHours4)]
        Hour4 = 240,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 5 Saat Önce
        /// </summary>
        [NDBValue((short)10)]
        [HRDisplayName(LangEmployee.Hours5)]
        Hour5 = 300,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 6 Saat Önce
        /// </summary>
        [NDBValue((short)11)]
        [HRDisplayName(LangEmployee.Hours6)]
        Hour6 = 360,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 7 Saat Önce
        /// </summary>
        [NDBValue((short)12)]
        [HRDisplayName(LangEmployee.EventHours7)]
        Hour7 = 420,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 8 Saat Önce
        /// </summary>
        [NDBValue((short)13)]
        [HRDisplayName(LangEmployee.EventHours8)]
        Hour8 = 480,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 9 Saat Önce
        /// </summary>
        [NDBValue((short)14)]
        [HRDisplayName(LangEmployee.EventHours9)]
        Hour9 = 540,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 10 Saat Önce
        /// </summary>
        [NDBValue((short)15)]
        [HRDisplayName(LangEmployee.EventHours10)]
        Hour10 = 600,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 11 Saat Önce
        /// </summary>
        [NDBValue((short)16)]
        [HRDisplayName(LangEmployee.EventHours11)]
        Hour11 = 660,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 12 Saat Önce
        /// </summary>
        [NDBValue((short)17)]
        [HRDisplayName(LangEmployee.EventHours12)]
        HalfDay = 720,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 18 Saat Önce
        /// </summary>
        [NDBValue((short)18)]
        [HRDisplayName(LangEmployee.EventHours18)]
        Hour18 = 1080,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 1 Gun Önce
        /// </summary>
        [NDBValue((short)19)]
        [HRDisplayName(LangEmployee.EventDay1)]
        Day1 = 1440,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 2 Gun Önce
        /// </summary>
        [NDBValue((short)20)]
        [HRDisplayName(LangEmployee.EventDays2)]
        Days2 = 2880,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 3 Gun Önce
        /// </summary>
        [NDBValue((short)21)]
        [HRDisplayName(LangEmployee.EventDays3)]
        Days3 = 4320,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 4 Gun Önce
        /// </summary>
        [NDBValue((short)22)]
        [HRDisplayName(LangEmployee.EventDays4)]
        Days4 = 5760,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 1 Hafta (Tam Gün) Önce
        /// </summary>
        [NDBValue((short)23)]
        [HRDisplayName(LangEmployee.Week1)]
        Week1 = 10080,

        /// <summary>
        /// TCO_TAKVIM tablosunda Onceki tipi ― 2 Hafta (Tam Gün) Önce
        /// </summary>
        [NDBValue((short)24)]
        [HRDisplayName(LangEmployee.Week2)]
        Week2 = 20160
    }
}
