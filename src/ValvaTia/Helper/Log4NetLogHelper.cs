using log4net.Util;
using System;
using System.Diagnostics;
using System.Reflection;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Writes Windows event log entries under two sources that share one log.
    /// </summary>
    public class EventLogDefinitions
    {
        static string logName = "NavSmartAgentService";
        static string querySourceName = "NavSmartAgentQueryEvent";
        static string appSourceName = "NavSmartAgentAppEvents";
        static Object preparitionLock = new Object();
        static Object writeQueryLogLock = new object();
        static Object writeAppLogLock = new object();
        static Object writeLogLock = new object();
        /// <summary>
        /// Sources must exist before WriteEntry can use them, and creating one needs administrative
        /// rights. The lock stops concurrent callers from registering the same source twice.
        /// </summary>
        public static void PrepareEventLogTree()
        {
          
            lock (preparitionLock)
            {
                if (!EventLog.SourceExists(querySourceName))
                {
                    EventLog.CreateEventSource(querySourceName, logName);
                }

                if (!EventLog.SourceExists(appSourceName))
                {
                    EventLog.CreateEventSource(appSourceName, logName);
                }
            }
        }

        public static void WriteQueryEventLog(MethodBase callerMethod, string logMessage, EventLogEntryType logType = EventLogEntryType.Information)
        {
            // Takes the query lock and then the app lock, so query writes also block app writes.
            // Any code holding both must take them in this order.
            lock (writeQueryLogLock)
            {
                lock (writeAppLogLock)
                {
                    WriteLog(callerMethod, logMessage, logType, querySourceName);
                }
            }
        }

        public static void WriteAppEventLog(MethodBase callerMethod, string logMessage, EventLogEntryType logType = EventLogEntryType.Information)
        {
            lock (writeAppLogLock)
            {
                WriteLog(callerMethod, logMessage, logType, appSourceName);
            }
        }

        static void WriteLog(MethodBase callerMethod, string logMessage, EventLogEntryType logType, string eventName)
        {
            // This lock serializes every write, whatever the source.
            lock (writeLogLock)
            {
                using (EventLog eventLog = new EventLog())
                {
                    eventLog.Source = eventName;
                    // Records the declaring type rather than the method name. A null caller gives
                    // "Unknown Method".
                    string callerInfo = callerMethod == null ? "Unknown Method" : callerMethod.DeclaringType.FullName;

                    eventLog.WriteEntry(callerInfo + Environment.NewLine + Environment.NewLine + logMessage, logType);
                }
            }
        }
    }
}
