using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Yes is E and No is H, the Turkish initials, not Y and N. Values are 69 and 72.
    /// </summary>
    public class NEnumYesNo : NEnumStringType<YesNoEnum>
    {
    }

    /// <summary>
    /// Evet/Hayır enum değerleri
    /// </summary>
    public enum YesNoEnum
    {
        /// <summary>
        /// Evet
        /// </summary>
        [Description("10078", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Yes)]
        E = 'E',

        /// <summary>
        /// Hayır
        /// </summary>
        [Description("10096", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.No)]
        H = 'H',

    }
}
