using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Tedarik Tipi
    /// </summary>
    public enum ProvisionTypeEnum
    {
        /// <summary>
        /// Normal
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._52)]
        Normal = 1,

        /// <summary>
        /// Trafik
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._61)]
        Trafik = 2,

        /// <summary>
        /// Doğal Afet
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._17)]
        DogalAfet = 3,

        /// <summary>
        /// Adli Vaka
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._2)]
        AdliVaka = 4,

        /// <summary>
        /// İş Kazası
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._40)]
        IsKazası = 5,
        [NDBValue(6)]
        [HRDisplayName(Dorlevel.HR.Resource.LangHRCommon.GreenPrescription)]
        GreenPrescription = 6
    }
}
