using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete bilgisi
    /// </summary>
    [Serializable]
    public class ereceteBilgisi
    {
        /// <summary>
        /// Protokol No
        /// </summary>
        public string protokolNo;

        /// <summary>
        /// Provizyon Tipi
        /// </summary>
        public int provizyonTipi;

        /// <summary>
        /// Reçete Alt Türü
        /// </summary>
        public int receteAltTuru;

        /// <summary>
        /// Reçete Tarihi
        /// </summary>
        public string receteTarihi;

        /// <summary>
        /// Reçete Türü
        /// </summary>
        public int? receteTuru;

        /// <summary>
        /// Takip No
        /// </summary>
        public string takipNo;

        /// <summary>
        /// T.C. Kimlik No
        /// </summary>
        public long tcKimlikNo;

        /// <summary>
        /// Tesis Kodu
        /// </summary>
        public int tesisKodu;

        /// <summary>
        /// Seri No
        /// </summary>
        public string seriNo;

        /// <summary>
        /// Doktor Branş Kodu
        /// </summary>
        public int doktorBransKodu;

        /// <summary>
        /// Doktor Sertifika Kodu
        /// </summary>
        public int doktorSertifikaKodu;

        /// <summary>
        /// E-Reçete No
        /// </summary>
        public string ereceteNo;

        /// <summary>
        /// İlaç bilgileri
        /// </summary>
        public ereceteIlacBilgisi[] ereceteIlacBilgisi;

        /// <summary>
        /// Tanı bilgileri
        /// </summary>
        public ereceteTaniBilgisi[] ereceteTaniBilgisi;

        /// <summary>
        /// Açıklama bilgileri
        /// </summary>
        public ereceteAciklamaBilgisi[] ereceteAciklamaBilgisi;

        /// <summary>
        /// Doktor Adı
        /// </summary>
        public string doktorAdi;

        /// <summary>
        /// Doktor Soyadı
        /// </summary>
        public string doktorSoyadi;

        /// <summary>
        /// Doktor T.C. Kimlik No
        /// </summary>
        public long doktorTcKimlikNo;
    }
}
