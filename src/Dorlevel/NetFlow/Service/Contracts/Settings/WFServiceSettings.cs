namespace Dorlevel.NetFlow.Service.Contracts.Settings
{
    using Framework.Settings;

    /// <summary>
    /// The trace and database properties repeat WFDesignerSettings with identical attributes. A
    /// change to one of them should be made in both classes.
    /// </summary>
    public class WFServiceSettings : NSettingsBase
    {
        [NSetting(NSettingType.Bool, Category = "Organizasyon", Description = "Organizasyon Bilgilerinin için Dış Kaynak Kullanılsın?", SerializeName = "UseExtOrgProvider", DisplayName = "Org. Dış Kaynak Kullanılsın?")]
        public bool UseExtOrgProvider { get; set; }

        /// <summary>
        /// AJMServiceAddr and AJMMaxResumeRetry are grouped under the "AJM" category. SerializeName
        /// repeats the property name on each of them.
        /// </summary>
        [NSetting(NSettingType.AEString, Category = "AJM", Description = "AJM Servis Adresi", SerializeName = "AJMServiceAddr", DisplayName = "AJM Servis Adresi")]
        public string AJMServiceAddr { get; set; }

        [NSetting(NSettingType.Bool, Category = "AJM", Description = "AJM Maks. Bağlantı Tekrarı", SerializeName = "AJMMaxResumeRetry", DisplayName = "AJM Max. Resume Retry")]
        public int AJMMaxResumeRetry { get; set; }

        [NSetting(NSettingType.Bool, Category = "Genel", Description = "Servis bağlantı hatalarında hata detay bilgisinin saklanmasını sağlar", SerializeName = "ExceptionDetailInFaults", DisplayName = "Servis Hata Detayları Saklansın")]
        public bool ExceptionDetailInFaults { get; set; }

        [NSetting(NSettingType.Trace, Category = "İzleme", Description = "Uygulama İzleme Ayarları", DisplayName = "İzleme Ayarları")]
        public NTraceSettings TraceSettings { get; set; }

        /// <summary>
        /// This property is hidden through Visible = false. DisplayConnectionString, with the same
        /// category and display name, is the one shown in its place.
        /// </summary>
        [NSetting(NSettingType.ETString, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi", Visible = false)]
        public string ConnectionString { get; set; }

        [NSetting(NSettingType.MString, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi")]
        public string DisplayConnectionString { get; set; }

        [NSetting(NSettingType.Bool, Category = "Veritabanı", Description = "Türkçe karakter çevirimi", DisplayName = "Türkçe Karakter Çevirimi")]
        public bool TurkishConversion { get; set; }
    }
}
