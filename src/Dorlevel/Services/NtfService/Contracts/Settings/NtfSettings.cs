using System;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Diagnostics.Tracing;

namespace Dorlevel.Services.NtfService.Contracts.Settings
{
    public class NtfSettings : NSettingsBase
    {
        [NSetting(NSettingType.NDefault, DefaultValue = "true", Category = "Genel",
                SerializeName = "ExceptionDetailInFaults",
                Description = "Servis bağlantı hatalarında hata detay bilgisinin saklanmasını sağlar",
                DisplayName = "Servis Hata Detayları Saklansın")]
        public Boolean ExceptionDetailInFaults { get; set; }

        /// <summary>
        /// The attribute gives no DefaultValue; the trace defaults come only from the object built
        /// in the constructor.
        /// </summary>
        [NSetting(NSettingType.NTraceSettings, Category = "İzleme",
                Description = "Uygulama İzleme Ayarları",
                DisplayName = "İzleme Ayarları")]
        public NTraceSettings TraceSettings { get; set; }

        [NSetting(NSettingType.NText, Category = "Veritabanı",
                Description = "Veritabanı bağlantı bilgisi",
                DisplayName = "Bağlantı adresi", Visible = false)]
        public string ConnectionString { get; set; }

        [NSetting(NSettingType.NProtectedText, Category = "Veritabanı",
               Description = "Veritabanı bağlantı bilgisi",
               DisplayName = "Bağlantı adresi", Required = true)]
        public string DisplayConnectionString { get; set; }

        /// <summary>
        /// Has no DefaultValue and is not set in the constructor, so it starts as false.
        /// </summary>
        [NSetting(NSettingType.NDefault, Category = "Veritabanı",
                Description = "Türkçe karakter çevirimi",
                DisplayName = "Türkçe Karakter Çevirimi")]
        public Boolean TurkishConversion { get; set; }

        [NSetting(NSettingType.NDefault, DefaultValue = "10", Category = "Genel",
                Description = "Var olan istemcilerin doğrulanması için kullanılacak minimum zaman aralığı",
                DisplayName = "İstemci Doğrulama Zaman Aşımı(sn)")]
        public Int32 ClientValidationTimeoutSecs { get; set; }

        [NSetting(NSettingType.NDefault, DefaultValue = "14", Category = "Genel",
                Description = "Gruplara gönderilen ya da yayınlanan mesajların silinme aralığı",
                DisplayName = "Mesajların silinme aralığı(gün)")]
        public Int32 GlobalNtfMsgDelInDays { get; set; }

        /// <summary>
        /// Declared as byte, so only 0 to 255 can be stored.
        /// </summary>
        [NSetting(NSettingType.NDefault, DefaultValue = "5", Category = "Genel",
              Description = "Hata durumunda işlemin kaç kere daha tekrarlanması gerektiğini belirtir.",
              DisplayName = "Hata durumunda tekrar deneme sayısı")]
        public byte MaxRetriesOnFailure { get; set; }

        [NSetting(NSettingType.NDefault, DefaultValue = "10", Category = "IIS",
                Description = "Bağlantı hatalarında tekrar bağlantı yapmayı deneme zaman aralığı",
                DisplayName = "Tekrar bağlanma zaman aralığı(sn)")]
        public Int32 TryConnectInSecs { get; set; }

        /// <summary>
        /// These repeat the DefaultValue attribute values (10, 14, 5, 10, true), so change both
        /// together to keep a new instance and the declared defaults in step.
        /// </summary>
        public NtfSettings() : base()
        {
            ClientValidationTimeoutSecs = 10;
            GlobalNtfMsgDelInDays = 14;

            TraceSettings = new NTraceSettings()
            {
                AutoFlush = false,
                EnableFileLog = true,
                FileLogPath = @"Log\Log.txt",
                TraceLevel = NTraceLevel.Services,
                FileMaxCount = 10,
                FileMaxSize = 10
            };

            TryConnectInSecs = 10;
            MaxRetriesOnFailure = 5;
            ExceptionDetailInFaults = true;
        }
    }
}
