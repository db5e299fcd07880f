namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete açıklama bilgisi
    /// </summary>
    public class ereceteAciklamaBilgisi
    {
        /// <summary>
        /// Açıklama
        /// </summary>
        public string aciklama;

        /// <summary>
        /// Açıklama türü
        /// </summary>
        public int aciklamaTuru;
    }
}
