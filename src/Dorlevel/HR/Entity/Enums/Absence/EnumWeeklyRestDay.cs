using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    public class NEnumWeeklyRestDay : NEnumStringType<WeeklyRestDayEnum>
    {
    }

    /// <summary>
    /// Haftalık tatil günü enum değerleri
    /// </summary>
    public enum WeeklyRestDayEnum
    {

        /// <summary>
        /// Hafta içi
        /// </summary>
        [Description("11383", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekINNER)]
        I = 'I',

        /// <summary>
        /// Hafta Sonu
        /// </summary>
        [Description("11386", typeof(LangCommon))]
        [HRDisplayName(LangCommon.WeekSATURDAY)]
        S = 'S'
    }
}
