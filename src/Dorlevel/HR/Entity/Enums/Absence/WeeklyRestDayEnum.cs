using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Weekly rest day. Members take 0 to 7 by position, which matches their stored shorts, so
    /// inserting or reordering a member would split the two. Sunday 0 to Saturday 6 follows the
    /// DayOfWeek numbering, and NoRest, 7, has no DayOfWeek counterpart.
    /// </summary>
    public enum WeeklyRestDayEnum
    {
        /// <summary>
        /// Pazar
        /// </summary>
        [NDBValue((short)0)]
        [HRDisplayName(LangAbsence.Sunday)]
        Sunday,
        
        /// <summary>
        /// Pazartesi
        /// </summary>
        [NDBValue((short)1)]
        [HRDisplayName(LangAbsence.Monday)]
        Monday,

        /// <summary>
        /// Salı
        /// </summary>
        [NDBValue((short)2)]
        [HRDisplayName(LangAbsence.Tuesday)]
        Tuesday,

        /// <summary>
        /// Çarşamba
        /// </summary>
        [NDBValue((short)3)]
        [HRDisplayName(LangAbsence.Wednesday)]
        Wednesday,

        /// <summary>
        /// Perşembe
        /// </summary>
        [NDBValue((short)4)]
        [HRDisplayName(LangAbsence.Thusday)]
        Thursday,

        /// <summary>
        /// Cuuma
        /// </summary>
        [NDBValue((short)5)]
        [HRDisplayName(LangAbsence.Friday)]
        Friday,

        /// <summary>
        /// Cumartesi
        /// </summary>
        [NDBValue((short)6)]
        [HRDisplayName(LangAbsence.Saturday)]
        Saturday,

        /// <summary>
        /// Tahsis Edilmiyor
        /// </summary>
        [NDBValue((short)7)]
        [HRDisplayName(LangEducation.NotAssign)]
        NoRest,
    }
}
