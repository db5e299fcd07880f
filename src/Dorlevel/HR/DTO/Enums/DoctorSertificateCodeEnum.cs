using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Doktor Sertifika Kodu
    /// </summary>
    public enum DoctorSertificateCodeEnum
    {
        /// <summary>
        /// Yok
        /// </summary>
        [NDBValue(0)]
        [HRDisplayName(LEW._69)]
        Yok = 0,

        /// <summary>
        /// Hemodiyaliz
        /// </summary>
        [NDBValue(56)]
        [HRDisplayName(LEW._27)]
        Hemodiyaliz = 56,

        /// <summary>
        /// Aile Hekimliği
        /// </summary>
        [NDBValue(109)]
        [HRDisplayName(LEW._5)]
        AileHekimligi = 109,
    }
}
