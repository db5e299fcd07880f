using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Açıklama Tipi
    /// </summary>
    public enum DescriptionTypeEnum
    {
        /// <summary>
        /// Tedavi Süresi
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._58)]
        TedaviSuresi = 2,

        /// <summary>
        /// Hasta Güvenlik ve İzleme Formu
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._26)]
        HastaGuvenlikVeIzlemeFormu = 3,

        /// <summary>
        /// Tanı
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._59)]
        TeshisTani = 1,

        /// <summary>
        /// Tetkik Sonucu
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._60)]
        TetkikSonucu = 4,

        /// <summary>
        /// Endikasyon Dışı Kullanım İzni
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._18)]
        EndikasyonDisiKullanimIzni = 5,

        /// <summary>
        /// Diğer
        /// </summary>
        [NDBValue(99)]
        [HRDisplayName(LEW._14)]
        Diger = 99
    }
}
