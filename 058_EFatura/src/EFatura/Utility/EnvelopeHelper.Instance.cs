namespace EFatura.Utility
{
    /// <summary>
    /// Envelope datalarını oluşturan class: uygulama genelinde tek örnek (EnvelopeHelper.Instance), genel ayarlar (Configure) ve
    /// log kaydı (InsertLog), as the v3 piece (EFatura_v3/Web_Services/EnvelopeHelper.cs, listed: its document processing waits on
    /// the EFaturaFacade) has them; this file goes when that piece builds.
    /// </summary>
    public partial class EnvelopeHelper
    {
        private static readonly System.Lazy<EnvelopeHelper> instance = new System.Lazy<EnvelopeHelper>(() => new EnvelopeHelper());

        public static EnvelopeHelper Instance
        {
            get { return instance.Value; }
        }

        private static bool _test;
        private static bool _validateSignature;
        private static EmailParams _emailParams;
        private static int _entityId;
        private static string _ozelDonemAy;
        private static int _sirketYili;

        /// <summary>
        /// Company id of the current processing Invoice
        /// </summary>
        public static int entityId
        {
            get { return _entityId; }
            set { _entityId = value; }
        }

        /// <summary>
        /// Sets Global variables
        /// </summary>
        /// <param name="emailParams">Definition of Email server</param>
        public static void Configure(bool test, string ozelDonemAy = null, bool validateSignature = false, EmailParams emailParams = null, int sirketYili = 0)
        {
            _test = test;
            _validateSignature = validateSignature;
            _emailParams = emailParams;
            _ozelDonemAy = ozelDonemAy;
            _sirketYili = sirketYili;
        }

        /// <summary>
        /// Logs message to tablo
        /// </summary>
        public void InsertLog(string message)
        {
            var log = new Dorlevel.EFatura.DataObjects.TBLEFATURALOG
            {
                INFOLOG = message,
                TARIH = System.DateTime.Now,
            };

            Dorlevel.EFatura.DataObjects.Repository.EFaturaRepository.InsertLog(log);
        }
    }
}
