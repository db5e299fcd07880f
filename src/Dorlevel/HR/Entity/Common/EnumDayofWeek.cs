using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Day codes are single letters. Thursday is R and Sunday is U, since T and S already stand for
    /// Tuesday and Saturday. Values are the letters' character codes, e.g. M = 77.
    /// </summary>
    public class NEnumDayofWeek : NEnumStringType<DayofWeekEnum>
    {
    }

    /// <summary>
    /// Haftanın Günleri
    /// </summary>
    public enum DayofWeekEnum
    {
        /// <summary>
        /// Pazartesi
        /// </summary>
        [Description("11746", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekFirstDay)]
        M = 'M',
        /// <summary>
        /// Salı
        /// </summary>
        [Description("11747", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekSecondDay)]
        T = 'T',
        /// <summary>
        /// Çarşamba
        /// </summary>
        [Description("11748", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekThirdDay)]
        W = 'W',
        /// <summary>
        /// Perşembe
        /// </summary>
        [Description("11745", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekFourDay)]
        R = 'R',
        /// <summary>
        /// Cuma
        /// </summary>
        [Description("11744", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekFiveDay)]
        F = 'F',
        /// <summary>
        /// Cumartesi
        /// </summary>
        [Description("11386", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekSATURDAY)]
        S = 'S',
        /// <summary>
        /// Pazar
        /// </summary>
        [Description("11382", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Wekeend)]
        U = 'U',
    }
}
