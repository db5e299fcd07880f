using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Kullanım Tanımı Doz Birimi
    /// </summary>
    public enum UsageDoseUnitEnum
    {
        /// <summary>
        /// Adet
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._1)]
        Adet = 1,

        /// <summary>
        /// Mililitre
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._49)]
        Mililitre = 2,

        /// <summary>
        /// Miligram
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._48)]
        Miligram = 3,

        /// <summary>
        /// Gram
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._22)]
        Gram = 4,

        /// <summary>
        /// Damlar
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._13)]
        Damla = 5,

        /// <summary>
        /// Ünite
        /// </summary>
        [NDBValue(6)]
        [HRDisplayName(LEW._64)]
        Ünite = 6,

        /// <summary>
        /// Kutu
        /// </summary>
        [NDBValue(7)]
        [HRDisplayName(LEW._44)]
        Kutu = 7,

        /// <summary>
        /// Mikrogram
        /// </summary>
        [NDBValue(8)]
        [HRDisplayName(LEW._46)]
        Mikrogram = 8,

        /// <summary>
        /// Mikrolitre
        /// </summary>
        [NDBValue(9)]
        [HRDisplayName(LEW._47)]
        Mikrolitre = 9,

        /// <summary>
        /// Bin Ünite
        /// </summary>
        [NDBValue(10)]
        [HRDisplayName(LEW._9)]
        BinUnite = 10,

        /// <summary>
        /// Milyon Ünite
        /// </summary>
        [NDBValue(11)]
        [HRDisplayName(LEW._50)]
        MilyonUnite = 11,
    }
}
