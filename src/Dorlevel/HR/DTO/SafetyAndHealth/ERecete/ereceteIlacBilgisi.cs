namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete ilaç bilgisi
    /// </summary>
    public class ereceteIlacBilgisi
    {
        /// <summary>
        /// Adet
        /// </summary>
        public int adet;

        /// <summary>
        /// Barkod
        /// </summary>
        public long barkod;

        /// <summary>
        /// İlaç Adı
        /// </summary>
        public string ilacAdi;

        /// <summary>
        /// Kullanım Dozu 1
        /// </summary>
        public int kullanimDoz1;

        /// <summary>
        /// Kullanım Periyot Birimi
        /// </summary>
        public int kullanimPeriyotBirimi;

        /// <summary>
        /// Kullanım Şekli
        /// </summary>
        public int? kullanimSekli;

        /// <summary>
        /// İlaç açıklama bilgileri
        /// </summary>
        public ereceteIlacAciklamaBilgisi[] ereceteIlacAciklamaBilgisi;

        /// <summary>
        /// Kullanım Dozu 2
        /// </summary>
        public double kullanimDoz2;

        /// <summary>
        /// Kullanım Periyodu
        /// </summary>
        public int kullanimPeriyot;

        /// <summary>
        /// Geri Ödeme Kapsamında
        /// </summary>
        public string geriOdemeKapsaminda;
    }
}
