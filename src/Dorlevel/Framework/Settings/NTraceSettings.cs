using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Settings;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// Hizmetlerin izleme ayarlarının saklandığı sınıf. Bu ayarlar farklı kaynaklar üzerinden okunarak hizmetlere yüklenebilir.
    /// </summary>
    [ComVisible(false)]
    public class NTraceSettings : NSettingsBase
    {
        #region Variables

        NTraceLevel traceLevel;
        bool autoFlush;
        bool enableConsoleLog;
        bool enableFileLog;
        string fileLogPath;
        int fileMaxSize;
        int fileMaxCount;

        #endregion

        #region Properties

        /// <summary>
        /// İzleme detayının ne seviyede yapılacağını belirtir. Bkz.NTraceLevel
        /// </summary>
        [NSetting(NSettingType.Default, Category = "İzleme", Description = "İzleme detayının ne seviyede yapılacağını belirtir.", SerializeName = "ntrace.level", DisplayName = "İzleme Detayı")]
        public NTraceLevel TraceLevel
        {
            get { return this.traceLevel; }
            set { this.traceLevel = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Otomatik Temizleme", SerializeName = "ntrace.autoflush", DisplayName = "Otomatik Temizleme", DefaultValue = "true")]
        public bool AutoFlush
        {
            get { return this.autoFlush; }
            set { this.autoFlush = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Konsol izlemeyi aktif/pasif hale getirir.", SerializeName = "ntrace.enableconsolelog", DisplayName = "Konsoldan İzleme")]
        public bool EnableConsoleLog
        {
            get { return this.enableConsoleLog; }
            set { this.enableConsoleLog = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Dosya izlemeyi aktif/pasif hale getirir.", SerializeName = "ntrace.enablefilelog", DisplayName = "Dosyadan İzleme")]
        public bool EnableFileLog
        {
            get { return this.enableFileLog; }
            set { this.enableFileLog = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Log dosya yolu", SerializeName = "ntrace.logfilepath", DisplayName = "Dosya Yolu", Visible=false)]
        public string FileLogPath
        {
            get { return this.fileLogPath; }
            set { this.fileLogPath = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Maksimum dosya boyutu", SerializeName = "ntrace.filemaxsize", DisplayName = "Maks. Dosya Boyutu", DefaultValue="10")]
        public int FileMaxSize
        {
            get { return this.fileMaxSize; }
            // There is no range check, so zero, negative or any other int is stored as given. The
            // same holds for FileMaxCount.
            set { this.fileMaxSize = value; }
        }

        [NSetting(NSettingType.Default, Category = "İzleme", Description = "Maksimum dosya sayısı", SerializeName = "ntrace.filemaxcount", DisplayName = "Maks. Dosya Sayısı", DefaultValue = "10")]
        public int FileMaxCount
        {
            get { return this.fileMaxCount; }
            set { this.fileMaxCount = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// These are the values a new instance holds before any source is read. AutoFlush,
        /// FileMaxSize and FileMaxCount match the DefaultValue strings in their NSetting
        /// attributes, while both log switches stay false.
        /// </summary>
        public NTraceSettings()
        {
            // The TraceLevel attribute has no DefaultValue, so Error comes only from this
            // constructor.
            this.TraceLevel = NTraceLevel.Error;
            // This is a relative path, resolved against the process's current directory. The
            // escaped backslash is one Windows separator, and the property's attribute gives no
            // DefaultValue for it.
            FileLogPath = "Log\\Log";
            AutoFlush = true;
            this.FileMaxSize = 10;
            this.FileMaxCount = 10;
        }

        #endregion
    }
}
