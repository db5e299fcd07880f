using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Dorlevel.Utils
{
    public enum LogType
    {
        Debug,
        Info,
        Information,
        WARNING,
        Error,
        EXPORT,
        OnlyLogFile
    }

    /// <summary>
    /// Servislerin günlük (log) dosyası: uygulama dizinindeki Logs klasörüne gün gün yazar.
    /// Debug kayıtları yalnızca DetailLog açıkken yazılır; OnlyLogFile kayıtları Trace'e gitmez.
    /// </summary>
    public static class LogMe
    {
        private static readonly object syncRoot = new object();

        public static bool DetailLog { get; set; }

        public static string LogDirectory { get; set; }

        public static void Add(string message, LogType logType = LogType.Info)
        {
            if (logType == LogType.Debug && !DetailLog)
                return;

            var line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, logType, message);

            if (logType != LogType.OnlyLogFile)
                Trace.WriteLine(line);

            try
            {
                var dir = LogDirectory;
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

                lock (syncRoot)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, string.Format("{0}{1:yyyyMMdd}.log", logType == LogType.EXPORT ? "Export" : "Log", DateTime.Today)), line + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public static void Add(Exception ex, string message = "")
        {
            if (ex == null)
            {
                Add(message, LogType.Error);
                return;
            }

            Add(string.Format("{0}{1}{2}", message, string.IsNullOrEmpty(message) ? string.Empty : " ", ex), LogType.Error);
        }
    }
}
