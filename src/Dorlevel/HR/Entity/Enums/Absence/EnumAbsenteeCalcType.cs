using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// F means calculated by day and M by hour. Values are the character codes 70 and 77.
    /// </summary>
    public class NEnumAbsenteeCalcType : NEnumStringType<AbsenteeCalcTypeEnum>
    {
    }

    /// <summary>
    /// İzin hesaplama tipi enum değerleri
    /// </summary>
    public enum AbsenteeCalcTypeEnum
    {
        /// <summary>
        /// Gün
        /// </summary>
        [Description("10019", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Day)]
        F = 'F',
        /// <summary>
        /// Saat
        /// </summary>
        [Description("10048", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Hour)]
        M = 'M'
    }
}
