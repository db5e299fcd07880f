namespace Dorlevel.NetFlow.Service.Contracts.Settings
{
    using Framework.Settings;

    /// <summary>
    /// Two properties share the "Bağlantı adresi" display name. Only DisplayConnectionString is
    /// shown, because ConnectionString carries Visible = false.
    /// </summary>
    public class WFDesignerSettings : NSettingsBase
    {
        [NSetting(NSettingType.Trace, Category = "İzleme", Description = "Uygulama İzleme Ayarları", DisplayName = "İzleme Ayarları")]
        public NTraceSettings TraceSettings { get; set; }

        [NSetting(NSettingType.ETString, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi", Visible = false)]
        public string ConnectionString { get; set; }

        [NSetting(NSettingType.MString, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi")]
        public string DisplayConnectionString { get; set; }

        [NSetting(NSettingType.Bool, Category = "Veritabanı", Description = "Türkçe karakter çevirimi", DisplayName = "Türkçe Karakter Çevirimi")]
        public bool TurkishConversion { get; set; }
    }
}
