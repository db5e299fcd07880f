using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Kullanım Tanımı Periyot Birimi
    /// </summary>
    public enum UsagePeriodUnitEnum
    {
        /// <summary>
        /// Günde
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._23)]
        Gunde = 3,

        /// <summary>
        /// Haftada
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._25)]
        Haftada = 4,

        /// <summary>
        /// Ayda
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._8)]
        Ayda = 5,

        /// <summary>
        /// Yılda
        /// </summary>
        [NDBValue(6)]
        [HRDisplayName(LEW._68)]
        Yilda = 6,
    }
}
