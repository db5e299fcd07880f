using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// The second member's name and value use the Turkish dotted capital İ (U+0130, 304), not ASCII
    /// I (73).
    /// </summary>
    public class NEnumReportContentType : NEnumStringType<ReportContentEnum>
    {
    }

    /// <summary>
    /// Rapor içeriği
    /// </summary>
    public enum ReportContentEnum
    {
        /// <summary>
        /// Stimulsuz Maaş
        /// </summary>
        [Description("12443", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SalaryWithoutStimulus)]
        S = 'S',
        /// <summary>
        /// İstijarsız Maaş
        /// </summary>
        [Description("12444", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SalaryWithoutPrayer)]
        İ = 'İ',

    }
}
