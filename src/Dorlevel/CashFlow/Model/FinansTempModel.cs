using System;
using Dapper.Contrib.Extensions;
using Dorlevel.Common.Model;

namespace Dorlevel.CashFlow.Model
{
    /// <summary>
    /// FINANSTEMPOTR satırı.
    /// </summary>
    [Table("FINANSTEMPOTR")]
    public class FinansTempModel : BaseModel
    {
        [Key]
        public override int ID { get; set; }

        public int NAKITAKIS_ID { get; set; }

        public int TIP { get; set; }

        public DateTime TARIH { get; set; }

        public string TAHMIN_KOD { get; set; }

        public string ACIKLAMA { get; set; }

        public string CLC_TAHMIN_KAYIT_TIPI { get; set; }

        public decimal? POZITIF_TUTAR { get; set; }

        public decimal? NEGATIF_TUTAR { get; set; }

        public string TAHMIN_AKTIF { get; set; }

        public string GELIR_GIDER_AKTIF { get; set; }

        public int? TAHMIN_TIP { get; set; }

        public int SUBE_KODU { get; set; }
    }

    /// <summary>
    /// Nakit akış raporu parametrelerinin paylaşılan bağlantısı (Guid ile açılır).
    /// </summary>
    [Table("CASHFLOWLINKMAP")]
    public class CashFlowLinkMap : BaseModel
    {
        [Key]
        public override int ID { get; set; }

        /// <summary>Paylaşılan rapor adresi (GetReport bu adrese yönlendirir).</summary>
        public string Link { get; set; }

        public string Guid { get; set; }
    }
}
