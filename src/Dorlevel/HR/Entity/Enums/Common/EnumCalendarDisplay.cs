using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Etkinlik Hatırlatmanın Hangi Listede Gösterileceğini Belirten Enum
    /// </summary>
    public class NEnumCalendarDisplay : NEnumStringType<CalendarDisplayEnum>
    {
    }
    /// <summary>
    /// Member S has value 's' (115), not 'S' (83). A and T match their names, so compare against
    /// the lowercase code for S.
    /// </summary>
    public enum CalendarDisplayEnum
    {
        /// <summary>
        /// Özel Tarih
        /// </summary>
        [Description("10568", typeof(LangReport))]
        [HRDisplayName(LangReport.SpecialDate)]
        S = 's',
        /// <summary>
        /// Tüm Tarihler
        /// </summary>
        [Description("10557", typeof(LangReport))]
        [HRDisplayName(LangReport.AllDates)]
        A = 'A',
        /// <summary>
        /// Tüm Günler
        /// </summary>
        [Description("12063", typeof(LangCommon))]
        [HRDisplayName(LangCommon.AllDays)]
        T = 'T'
    }
}
