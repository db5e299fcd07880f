using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// F is full day, H hourly and K half day. Values are character codes, so K is 75, not an
    /// index.
    /// </summary>
    public class NEnumDailyOrHourly : NEnumStringType<DailyOrHourlyEnum>
    {
    }

    /// <summary>
    /// Günlük/Saatlik enum değerleri
    /// </summary>
    public enum DailyOrHourlyEnum
    {

        /// <summary>
        /// Tam Gün
        /// </summary>
        [Description("10297", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.FullDay)]
        F = 'F',

        /// <summary>
        /// Saatlik
        /// </summary>
        [Description("10282", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Hourly)]
        H = 'H',

        /// <summary>
        /// Yarım Gün
        /// </summary>
        [Description("10254", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.HalfDay)]
        K = 'K'
        }
}
