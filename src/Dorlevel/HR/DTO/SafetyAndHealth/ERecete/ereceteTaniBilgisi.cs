namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete tanı bilgisi
    /// </summary>
    public class ereceteTaniBilgisi
    {
        /// <summary>
        /// Tanı Adı
        /// </summary>
        public string taniAdi;

        /// <summary>
        /// Tanı Kodu
        /// </summary>
        public string taniKodu;
    }
}
