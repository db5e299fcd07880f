using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Diagnostics.Tracing;

namespace Dorlevel.Framework.AJM.Settings
{
    public class NAjmSettings : NSettingsBase
    {
        #region NAjmSettings - Properties
        [NSetting(NSettingType.Text,
            Category = "Genel",
            Description = "AJM Servis Adresi",
            SerializeName = "AjmServiceAddr",
            DisplayName = "AJM Servis Adresi")]
        public string AjmServiceAddr
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor never assigns this, so it stays null unless the settings base fills it.
        /// </summary>
        [NSetting(NSettingType.GroupedProperties,
            Category = "İzleme",
            Description = "Uygulama İzleme Ayarları",
            DisplayName = "İzleme Ayarları")]
        public NAjmTraceSettings AjmTraceSettings
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class limits the range, so zero or negative values are accepted as set.
        /// </summary>
        [NSetting(NSettingType.Numeric,
            Category = "Genel",
            Description = "MaxWorkerCount",
            DisplayName = "MaxWorkerCount",
            DefaultValue = "10")]
        public int MaxWorkerCount
        {
            get;
            set;
        }

        [NSetting(NSettingType.Numeric,
            Category = "Genel",
            Description = "InMemoryCacheThresholdMins",
            DisplayName = "InMemoryCacheThresholdMins",
            DefaultValue = "30")]
        public int InMemoryCacheThresholdMins
        {
            get;
            set;
        }
        #endregion

        #region NDatabaseSettings members

        /// <summary>
        /// This raw value is hidden, while DisplayConnectionString below is the masked one shown to
        /// users. Both carry the same DisplayName and Description.
        /// </summary>
        [NSetting(NSettingType.Hidden,
            Category = "Veritabanı",
            Description = "Veritabanı bağlantı bilgisi",
            DisplayName = "Bağlantı adresi",
            Visible = false)]
        public string ConnectionString
        {
            get;
            set;
        }

        [NSetting(NSettingType.Masked,
            Category = "Veritabanı",
            Description = "Veritabanı bağlantı bilgisi",
            DisplayName = "Bağlantı adresi")]
        public string DisplayConnectionString
        {
            get;
            set;
        }

        [NSetting(NSettingType.Boolean,
            Category = "Veritabanı",
            Description = "Türkçe karakter çevirimi",
            DisplayName = "Türkçe Karakter Çevirimi")]
        public bool TurkishConversion
        {
            get;
            set;
        }
        #endregion

        #region Constructor(s)
        public NAjmSettings()
            : base()
        {
            // These values repeat the DefaultValue strings "30" and "10" in the attributes above;
            // change both together.
            InMemoryCacheThresholdMins = 30;
            MaxWorkerCount = 10;
        }
        #endregion
    }

    public class NAjmTraceSettings : NTraceSettings
    {
        #region NAjmTraceSettings - Properties

        /// <summary>
        /// No value is assigned in code, so database logging stays false until a stored
        /// "ntrace.enabledblog" value sets it.
        /// </summary>
        [NSetting(NSettingType.Boolean,
            Category = "İzleme",
            Description = "Veritabanı izlemeyi aktif/pasif hale getirir.",
            SerializeName = "ntrace.enabledblog",
            DisplayName = "Veritabanından İzleme")]
        public bool EnableDbLog
        {
            get;
            set;
        }
        #endregion
    }
}
