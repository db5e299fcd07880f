using System;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// <para>English : CalendarDisplayEnum</para>
    /// <para>Türkçe : Takvim Tipi</para>
    /// CalendarDisplayEnum(Takvim Tipi)
    /// </summary>
    public enum CalendarDisplayEnum
    {
        /// <summary>
        /// Günlük
        /// </summary>
        [NDBValue((Int16)0)]
        [HRDisplayName(LangEmployee.DayView)]
        Daily = 0,

        /// <summary>
        /// Haftalık
        /// </summary>
        [NDBValue((Int16)1)]
        [HRDisplayName(LangEmployee.WorkView)]
        Weekly = 1,

        /// <summary>
        /// Aylık
        /// </summary>
        [NDBValue((Int16)2)]
        [HRDisplayName(LangEmployee.MonthView)]
        Monthly = 2,
        
        /// <summary>
        /// Ajanda
        /// </summary>
        [NDBValue((Int16)3)]
        [HRDisplayName(LangEmployee.Agenda)]
        Agenda = 3
    }
}
