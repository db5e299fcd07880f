using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Reçete Alt Tipi
    /// </summary>
    public enum PrescriptionSubTypeEnum
    {
        /// <summary>
        /// Ayaktan Reçetesi
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._7)]
        AyaktanRecetesi = 1,

        /// <summary>
        /// Yatan Reçetesi
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._65)]
        YatanRecetesi = 2,

        /// <summary>
        /// Taburcu Reçetesi
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._57)]
        TaburcuRecetesi = 3,

        /// <summary>
        /// Gunubirlik Reçetesi
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._24)]
        GunubirlikRecetesi = 4,

        /// <summary>
        /// Acil Reçetesi
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._0)]
        AcilRecetesi = 5,

        /// <summary>
        /// Yeşil Alan Reçetesi
        /// </summary>
        [NDBValue(6)]
        [HRDisplayName(LEW._67)]
        YesilAlanRecetesi = 6,

        /// <summary>
        /// Evde Bakım Reçetesi
        /// </summary>
        [NDBValue(7)]
        [HRDisplayName(LEW._19)]
        EvdeBakimRecetesi = 7,

        /// <summary>
        /// Gezici Sağlık Hizmeti Reçetesi
        /// </summary>
        [NDBValue(8)]
        [HRDisplayName(LEW._20)]
        GeziciSaglikHizmetiRecetesi = 8,
    }
}
