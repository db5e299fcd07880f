namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Reçete ilaç açıklama bilgisi
    /// </summary>
    public class ereceteIlacAciklamaBilgisi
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
