using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Ücretli/Ücretsiz Enum,  TCO_DEVAMSIZLLIKTIPLERI Tablosunda Id i 0 1
    /// </summary>
    public enum PaidUnPaidEnum
    {
        /// <summary>
        /// Ücretsiz
        /// </summary>
        [NDBValue((byte)0)]
        [HRDisplayName(LangAbsence.UnPaid)]
        UnPaid = 0,

        /// <summary>
        /// Ücretli
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangAbsence.Paid)]
        Paid = 1
    }
}
