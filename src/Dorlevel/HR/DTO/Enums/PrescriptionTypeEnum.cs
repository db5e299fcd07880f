using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Reçete Tipi
    /// </summary>
    public enum PrescriptionTypeEnum
    {
        /// <summary>
        /// Normal
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._52)]
        Normal = 1,

        /// <summary>
        /// Kırmızı
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._42)]
        Kirmizi = 2,

        /// <summary>
        /// Turuncu
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._63)]
        Turuncu = 3,

        /// <summary>
        /// Mor
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._51)]
        Mor = 4,

        /// <summary>
        /// Yeşil
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._66)]
        Yesil = 5
    }
}
