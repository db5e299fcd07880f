using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Diagnostics.Tracing
{
    [ComVisible(false)]
    public abstract class NTraceBase<TMsgPack, TInstanceType> : NSingleton<TInstanceType>, IDisposable
        where TMsgPack : NTraceMsgPack, new()
        where TInstanceType : NTraceBase<TMsgPack, TInstanceType>, new()
    {
        #region Variables

        private NTraceLevel tLevel = NTraceLevel.Fatal;
        private int MaxFileSize;
        private int MaxFileCount;
        private string FileLogPath = "";

        #endregion

        #region Static

        /// <summary>
        /// Kök dizin atanmışsa o dizin göz önüne alınarak konfigürasyonun doğru yapılması için kullanılır !
        /// </summary>
        public static volatile string RootPath = string.Empty;

        /// <summary>
        /// Dış ortamdan direk olarak Trace için set edilebilecek ayarlardır !
        /// </summary>
        public static volatile NTraceSettings TraceSettings = null;

        #endregion

        #region Private methods

        private void RefreshListeners()
        {
            lock (Trace.Listeners)
            {
                var fileListeners = from lst in Trace.Listeners.OfType<NTraceFileWriter<TMsgPack>>() where lst.RequiresRecreate() select lst;
                fileListeners.ToList().ForEach(lst =>
                    {
                        lst.Close();
                        Trace.Listeners.Remove(lst);
                        Trace.Listeners.Add(GetNewTraceFileWriter());
                        DeleteOldFiles();
                    });
            }
        }

        /// <summary>
        /// Log dosyasının ait olduğu dizinde dosya sayısına göre eskilerin silinmesi işlemi
        /// </summary>
        private void DeleteOldFiles()
        {
            string dir = Path.GetDirectoryName(FileLogPath);
            string fileNameNoExt = Path.GetFileNameWithoutExtension(FileLogPath);
            string ext = Path.GetExtension(FileLogPath);

            if (Directory.Exists(dir))
            {
                var files = (from fp in Directory.GetFiles(dir, fileNameNoExt + "*" + ext, SearchOption.TopDirectoryOnly)
                            where fp.EndsWith(ext)
                            select fp
                             ).OrderByDescending(fp => fp, StringComparer.InvariantCultureIgnoreCase).ToArray();
                for (int i = MaxFileCount; i < files.Length; i++)
                {
                    try
                    {
                        File.Delete(files[i]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Verilen dizine sırasıyla uygulama adı ve tarih bilgilerinin
        /// birleştirilmesinden oluşan log dosyasının oluşturup
        /// yoluna karar verir
        /// </summary>
        /// <returns></returns>
        private NTraceFileWriter<TMsgPack> GetNewTraceFileWriter()
        {
            string ext = Path.GetExtension(FileLogPath);
            string dir = Path.GetDirectoryName(FileLogPath);
            string fileNameNoExt = Path.GetFileNameWithoutExtension(FileLogPath);
            return new NTraceFileWriter<TMsgPack>(Path.Combine(dir, fileNameNoExt + "_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss")+ "_" + Process.GetCurrentProcess().Id) + ext);
        }

        private void ConfigureFromAppSettings()
        {
            //Veritabanı güncellemelerinden dolayı uzun süre Level int değerinde config'de tutuldu
            //Tekrar String'e cevrildi !
            try
            {
                tLevel = (NTraceLevel)NAppSettings.ReadSetting<int>("ntrace.level", 1/*NTraceLevel.Fatal */);
            }
            catch (Exception)
            {
                tLevel = (NTraceLevel)Enum.Parse(typeof(NTraceLevel), NAppSettings.ReadSetting<string>("ntrace.level", "Error"));
            }

            Trace.AutoFlush = NAppSettings.ReadSetting<bool>("ntrace.autoflush", false);

            if (NAppSettings.ReadSetting<bool>("ntrace.enableconsolelog", false))
                Trace.Listeners.Add(new NTraceConsoleWriter<TMsgPack>());

            if (NAppSettings.ReadSetting<bool>("ntrace.enablefilelog", false))
            {
                //Kök dizin için gün üzerinden gelen konfigürasyonlar için Combine kullanıyoruz !
                FileLogPath = Path.Combine(RootPath, NAppSettings.ReadSetting<string>("ntrace.logfilepath", String.Empty));

                //İsimlendirme dosya boyutu baz alındığı için eski adı 'MaxFileCount' hala geçerlidir !
                MaxFileSize = NAppSettings.ReadSetting<int>("ntrace.filemaxsize", 10); // File max size in MB
                MaxFileCount = NAppSettings.ReadSetting<int>("ntrace.filemaxcount", 10); //Max file count in mentioned log directory !

                string dirName = FileLogPath.Assigned() ? Path.GetDirectoryName(FileLogPath) : String.Empty;
                if (dirName.Assigned()) if (!Directory.Exists(dirName)) throw new Exception(String.Format("Directory '{0}' not found for file based log", dirName));

                Trace.Listeners.Add(GetNewTraceFileWriter());
                DeleteOldFiles();
            }
        }

        private void ConfigureFromTraceSettings()
        {
            tLevel = TraceSettings.TraceLevel;
            Trace.AutoFlush = TraceSettings.AutoFlush;

            if (TraceSettings.EnableConsoleLog)
                Trace.Listeners.Add(new NTraceConsoleWriter<TMsgPack>());

            if (TraceSettings.EnableFileLog)
            {
                // RootPath belirtildiyse buna göre değerler alınıyor aksi halde çalan process'e göre !
                FileLogPath = Path.Combine(RootPath, TraceSettings.FileLogPath);

                MaxFileSize = TraceSettings.FileMaxSize; // File max size in MB
                MaxFileCount = TraceSettings.FileMaxCount; //Max file count in mentioned log directory !

                string dirName = FileLogPath.Assigned() ? Path.GetDirectoryName(FileLogPath) : String.Empty;
                if (dirName.Assigned()) if (!Directory.Exists(dirName)) throw new Exception(String.Format("Directory '{0}' not found for file based log", dirName));

                Trace.Listeners.Add(GetNewTraceFileWriter());
                DeleteOldFiles();
            }
        }

        protected void Add(TMsgPack msgPack, bool doIndent = true)
        {
            try
            {
                RefreshListeners();
                if (doIndent) Trace.Indent();
                Trace.WriteLineIf(tLevel >= msgPack.Level, msgPack);
            }
            finally
            {
                if (doIndent) Trace.Unindent();
            }
        }

        /// <summary>
        /// Will create new message pack by given parameters
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        /// <param name="error"></param>
        /// <param name="otherProps"></param>
        /// <returns></returns>
        private TMsgPack BuildMessagePack(NTraceLevel level, string message, Exception error, params object[] otherProps)
        {
            TMsgPack bMsgPack = new TMsgPack();
            bMsgPack.Level = level;
            bMsgPack.Message = message;
            bMsgPack.Ex = error;
            return bMsgPack;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Constructor
        /// </summary>
        public NTraceBase()
        {
            Configure();
        }

        /// <summary>
        /// Will configure trace settings
        /// </summary>
        public void Configure()
        {
            Trace.Flush();
            Trace.Close();
            Trace.Listeners.Clear();

            if (TraceSettings.Assigned()) ConfigureFromTraceSettings(); else ConfigureFromAppSettings();
        }

        /// <summary>
        /// Will dump critical level messages
        /// </summary>
        /// <param name="message"></param>
        public void Fatal(string message, bool doIndent = false)
        {
            Fatal(BuildMessagePack(NTraceLevel.Fatal, message, null), doIndent);
        }

        public void Fatal(Exception e, bool doIndent = false)
        {
            Fatal(BuildMessagePack(NTraceLevel.Fatal, string.Empty, e), doIndent);
        }

        /// <summary>
        /// Will dump critical level message and exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="e"></param>
        public void Fatal(string message, Exception e, bool doIndent = false)
        {
            Fatal(BuildMessagePack(NTraceLevel.Fatal, message, e), doIndent);
        }

        /// <summary>
        /// Will dump critical level dump pack
        /// </summary>
        /// <param name="mp"></param>
        public void Fatal(TMsgPack mp, bool doIndent = false)
        {
            if (IsFatalEnabled) Add(mp, doIndent);
        }

        /// <summary>
        /// Will dump error level messages
        /// </summary>
        /// <param name="message"></param>
        public void Error(string message, bool doIndent = false)
        {
            Error(BuildMessagePack(NTraceLevel.Error, message, null), doIndent);
        }

        public void Error(Exception e, bool doIndent = false)
        {
            Error(BuildMessagePack(NTraceLevel.Error, string.Empty, e), doIndent);
        }

        /// <summary>
        /// Will dump error level exception; without its inner exceptions when includeInnerException is false
        /// </summary>
        public void Error(Exception e, bool includeInnerException, bool doIndent = false)
        {
            if (includeInnerException || e == null)
                Error(e, doIndent);
            else
                Error(BuildMessagePack(NTraceLevel.Error, e.Message + Environment.NewLine + e.StackTrace, null), doIndent);
        }

        /// <summary>
        /// Will dump error level message and exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="e"></param>
        public void Error(string message, Exception e, bool doIndent = false)
        {
            Error(BuildMessagePack(NTraceLevel.Error, message, e), doIndent);
        }

        /// <summary>
        /// Will dump error level dump pack
        /// </summary>
        /// <param name="mp"></param>
        public void Error(TMsgPack mp, bool doIndent = false)
        {
            if (IsErrorEnabled) Add(mp, doIndent);
        }

        /// <summary>
        /// Will dump informational level message and exception
        /// </summary>
        /// <param name="message"></param>
        public void Info(string message, Exception ex, bool doIndent = false)
        {
            Info(BuildMessagePack(NTraceLevel.Info, message, ex), doIndent);
        }

        /// <summary>
        /// Will dump info level messages
        /// </summary>
        /// <param name="message"></param>
        public void Info(string message, bool doIndent = false)
        {
            Info(BuildMessagePack(NTraceLevel.Info, message, null), doIndent);
        }

        /// <summary>
        /// Will dump info level message pack
        /// </summary>
        /// <param name="mp"></param>
        public void Info(TMsgPack mp, bool doIndent = false)
        {
            if (IsInfoEnabled) Add(mp, doIndent);
        }

        /// <summary>
        /// Will dump warning level message and exception
        /// </summary>
        /// <param name="message"></param>
        public void Warn(string message, Exception ex, bool doIndent = false)
        {
            Warn(BuildMessagePack(NTraceLevel.Warning, message, ex), doIndent);
        }

        public void Warn(string message, bool doIndent = false)
        {
            Warn(BuildMessagePack(NTraceLevel.Warning, message, null), doIndent);
        }

        /// <summary>
        /// Will dump warning level message pack
        /// </summary>
        /// <param name="mp"></param>
        public void Warn(TMsgPack mp, bool doIndent = false)
        {
            if (IsWarningEnabled) Add(mp, doIndent);
        }

        /// <summary>
        /// Will dump verbose level message and exception
        /// </summary>
        /// <param name="message"></param>
        public void Verbose(string message, Exception ex, bool doIndent = false)
        {
            Verbose(BuildMessagePack(NTraceLevel.Verbose, message, ex), doIndent);
        }

        public void Verbose(string message, bool doIndent = false)
        {
            Verbose(BuildMessagePack(NTraceLevel.Verbose, message, null), doIndent);
        }

        /// <summary>
        /// Will dump verbose level message pack
        /// </summary>
        /// <param name="mp"></param>
        public void Verbose(TMsgPack mp, bool doIndent = false)
        {
            if (IsVerboseEnabled) Add(mp, doIndent);
        }

        /// <summary>
        /// Is log message of desired trace level allowed to be dumped to configured listeners
        /// </summary>
        public bool IsFatalEnabled { get { return (tLevel >= NTraceLevel.Fatal); } }
        /// <summary>
        /// Is log message of desired trace level allowed to be dumped to configured listeners
        /// </summary>
        public bool IsErrorEnabled { get { return (tLevel >= NTraceLevel.Error); } }
        /// <summary>
        /// Is log message of desired trace level allowed to be dumped to configured listeners
        /// </summary>
        public bool IsWarningEnabled { get { return (tLevel >= NTraceLevel.Warning); } }
        /// <summary>
        /// Is log message of desired trace level allowed to be dumped to configured listeners
        /// </summary>
        public bool IsInfoEnabled { get { return (tLevel >= NTraceLevel.Info); } }
        /// <summary>
        /// Is log message of desired trace level allowed to be dumped to configured listeners
        /// </summary>
        public bool IsVerboseEnabled { get { return (tLevel >= NTraceLevel.Verbose); } }

        #endregion

        #region IDisposable methods

        /// <summary>
        /// IDisposable methods implementation
        /// </summary>
        public void Dispose()
        {
            Trace.Flush();
            Trace.Close();
        }

        #endregion
    }

    /// <summary>
    /// Implementation of tracing mechanism with MessagePack capability
    /// </summary>
    [ComVisible(false)]
    public class NTrace : NTraceBase<NTraceMsgPack, NTrace>
    {
        public NTrace()
            : base()
        {
        }
    }
}
