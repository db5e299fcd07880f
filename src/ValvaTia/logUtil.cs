using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace ValvaTia
{
    /// <summary>
    /// The tool's log: every message goes to log4net under the calling type, with the method name before it.
    /// Written from its callers (the vendor's Log4NetLib is not in the repository): logUtil.Error(type, "method", ex).
    /// </summary>
    public static class logUtil
    {
        static readonly object initLock = new object();
        static bool initialized;

        /// <summary>Sets up a rolling file log under the user's application data once, unless log4net is already configured.</summary>
        public static void EnsureInitialized()
        {
            lock (initLock)
            {
                if (initialized)
                    return;
                initialized = true;
                var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(logUtil).Assembly);
                if (hierarchy.Configured)
                    return;
                var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
                layout.ActivateOptions();
                var appender = new RollingFileAppender
                {
                    File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LOGO", "LogoMindNavigator", "NavSmart.log"),
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Size,
                    MaxSizeRollBackups = 5,
                    MaximumFileSize = "5MB",
                    StaticLogFileName = true,
                    Layout = layout
                };
                appender.ActivateOptions();
                hierarchy.Root.AddAppender(appender);
                hierarchy.Root.Level = log4net.Core.Level.Info;
                hierarchy.Configured = true;
            }
        }

        static ILog Log(Type type)
        {
            EnsureInitialized();
            return LogManager.GetLogger(type ?? typeof(logUtil));
        }

        public static void Error(Type type, object message, Exception ex) => Log(type).Error(message, ex);
        public static void Warn(Type type, object message, Exception ex) => Log(type).Warn(message, ex);
        public static void Info(Type type, object message, Exception ex) => Log(type).Info(message, ex);
        public static void Debug(Type type, object message, Exception ex) => Log(type).Debug(message, ex);
    }
}
