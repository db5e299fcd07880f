using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// A is actual, R real and G retrospective. Each member's value is its letter's character code,
    /// e.g. G = 71.
    /// </summary>
    public class NEnumDefinitionType : NEnumStringType<DefinitionTypeEnum>
    {
    }

    /// <summary>
    /// Tanımlama tipi enum değerleri
    /// </summary>
    public enum DefinitionTypeEnum
    {
        /// <summary>
        /// Fiili
        /// </summary>
        [Description("10208", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.ACTUAL)]
        A = 'A',

        /// <summary>
        /// Gerçek
        /// </summary>
        [Description("10189", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.RealAbsentee)]
        R = 'R',

        /// <summary>
        /// Gerçeğe Dönük
        /// </summary>
        [Description("10188", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.RetrospectiveAbsence)]
        G = 'G',
    }
}
