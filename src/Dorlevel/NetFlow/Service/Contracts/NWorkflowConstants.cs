namespace Dorlevel.NetFlow.Service.Contracts
{
    /// <summary>
    /// NetFlow servis sözleşmelerinin ortak sabitleri.
    /// </summary>
    public static class NWorkflowConstants
    {
        /// <summary>
        /// Veri sözleşmelerinin XML isim alanı (diğer NetFlow DataContract'larının kullandığı).
        /// </summary>
        public const string CONST_NAMESPACE = "http://www.dorlevel.com.tr/NWF/";
    }
}
