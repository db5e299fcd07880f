using LEW = Dorlevel.HR.Resource.LangEPrescription;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Kullanım Tipi
    /// </summary>
    public enum UsageTypeEnum
    {
        /// <summary>
        /// Ağızdan
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LEW._3)]
        Agizdan = 1,

        /// <summary>
        /// Cilt Üzerine
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LEW._12)]
        CiltUzerine = 2,

        /// <summary>
        /// Solunum Yolu
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LEW._55)]
        SolunumYolu = 3,

        /// <summary>
        /// Ağız İçi
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LEW._4)]
        AgizIci = 4,

        /// <summary>
        /// Burun İçi
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LEW._11)]
        BurunIci = 5,

        /// <summary>
        /// Dil Altı
        /// </summary>
        [NDBValue(6)]
        [HRDisplayName(LEW._15)]
        DilAlti = 6,

        /// <summary>
        /// Dış Kulak Yolu
        /// </summary>
        [NDBValue(7)]
        [HRDisplayName(LEW._16)]
        DisKulakYolu = 7,

        /// <summary>
        /// Kolon
        /// </summary>
        [NDBValue(8)]
        [HRDisplayName(LEW._43)]
        Kolon = 8,

        /// <summary>
        /// İntramüsküler
        /// </summary>
        [NDBValue(9)]
        [HRDisplayName(LEW._33)]
        IntraMuskuler = 9,

        /// <summary>
        /// Göz Üzerine
        /// </summary>
        [NDBValue(10)]
        [HRDisplayName(LEW._21)]
        GozUzerine = 10,

        /// <summary>
        /// Rektal
        /// </summary>
        [NDBValue(11)]
        [HRDisplayName(LEW._54)]
        Rektal = 11,

        /// <summary>
        /// İntravajinal
        /// </summary>
        [NDBValue(12)]
        [HRDisplayName(LEW._36)]
        IntraVajinal = 12,

        /// <summary>
        /// İntradermal
        /// </summary>
        [NDBValue(13)]
        [HRDisplayName(LEW._30)]
        IntraDermal = 13,

        /// <summary>
        /// Subkütan
        /// </summary>
        [NDBValue(14)]
        [HRDisplayName(LEW._56)]
        Subkutan = 14,

        /// <summary>
        /// İntravenöz
        /// </summary>
        [NDBValue(15)]
        [HRDisplayName(LEW._37)]
        IntraVenoz = 15,

        /// <summary>
        /// Kalp İcı
        /// </summary>
        [NDBValue(16)]
        [HRDisplayName(LEW._41)]
        KalpIcı = 16,

        /// <summary>
        /// İnhalasyon
        /// </summary>
        [NDBValue(17)]
        [HRDisplayName(LEW._28)]
        Inhalasyon = 17,

        /// <summary>
        /// TransDermal
        /// </summary>
        [NDBValue(18)]
        [HRDisplayName(LEW._62)]
        TransDermal = 18,

        /// <summary>
        /// İntravezikal
        /// </summary>
        [NDBValue(19)]
        [HRDisplayName(LEW._38)]
        Intravezikal = 19,

        /// <summary>
        /// İntraartiküler
        /// </summary>
        [NDBValue(20)]
        [HRDisplayName(LEW._29)]
        IntraArtikuler = 20,

        /// <summary>
        /// İntraperitoneal
        /// </summary>
        [NDBValue(21)]
        [HRDisplayName(LEW._34)]
        Intraperitoneal = 21,

        /// <summary>
        /// İntravitreal
        /// </summary>
        [NDBValue(22)]
        [HRDisplayName(LEW._39)]
        Intravitreal = 22,

        /// <summary>
        /// İntratekal
        /// </summary>
        [NDBValue(23)]
        [HRDisplayName(LEW._35)]
        Intratekal = 23,

        /// <summary>
        /// İntraligamenter
        /// </summary>
        [NDBValue(24)]
        [HRDisplayName(LEW._32)]
        Intraligamenter = 24,

        /// <summary>
        /// Perinoral
        /// </summary>
        [NDBValue(25)]
        [HRDisplayName(LEW._53)]
        Perinoral = 25,

        /// <summary>
        /// İntrakaviter
        /// </summary>
        [NDBValue(26)]
        [HRDisplayName(LEW._31)]
        Intrakaviter = 26,

        /// <summary>
        /// Boş
        /// </summary>
        [NDBValue(99)]
        [HRDisplayName(LEW._10)]
        Bos = 99,
        [NDBValue(100)]
        [HRDisplayName(Dorlevel.HR.Resource.LangHRCommon.UsageTablet)]
        Tablet = 100
    }
}
