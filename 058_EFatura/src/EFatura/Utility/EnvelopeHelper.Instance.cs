namespace EFatura.Utility
{
    /// <summary>
    /// Envelope datalarını oluşturan class: uygulama genelinde tek örnek (EnvelopeHelper.Instance)
    /// </summary>
    public partial class EnvelopeHelper
    {
        private static readonly System.Lazy<EnvelopeHelper> instance = new System.Lazy<EnvelopeHelper>(() => new EnvelopeHelper());

        public static EnvelopeHelper Instance
        {
            get { return instance.Value; }
        }
    }
}
