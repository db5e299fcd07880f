using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// P is paid and U unpaid. Each value is its letter's character code, P = 80 and U = 85.
    /// </summary>
    public class NEnumPaidUnPaid : NEnumStringType<PaidUnPaidEnum>
    {
    }

    /// <summary>
    /// Ücretli/Ücretsiz enum değerleri
    /// </summary>
    public enum PaidUnPaidEnum
    {
        /// <summary>
        /// Ücretli
        /// </summary>
        [Description("10070", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Paid)]
        P = 'P',

        /// <summary>
        /// Ücretsiz
        /// </summary>
        [Description("10069", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.UnPaid)]
        U = 'U',
    }
}
