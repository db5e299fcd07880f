using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Web.Configuration;
using System.Configuration;

namespace Dorlevel.HR.AjmService
{
    public class HRAjmSettingsProvider
    {
        /// <summary>
        /// Returns a new NAjmSettings on every call, so callers never share one instance.
        /// </summary>
        public static NAjmSettings GetSettings()
        {
            // AjmServiceAddr comes straight from AppSettings with no default value, unlike the
            // other settings. The ntrace.level integer is cast to NTraceLevel without a range
            // check. TurkishConversion is read from the UseLatin1Conversion key, and its default
            // value is IsDorlevel.
            return new NAjmSettings
                       {
                           AjmServiceAddr = ConfigurationManager.AppSettings["ConnectionAddr"],
                           AjmTraceSettings = new NAjmTraceSettings
                                                  {
                                                      AutoFlush = NAppSettings.ReadSetting("ntrace.autoflush", false),
                                                      TraceLevel =
                                                          (NTraceLevel) NAppSettings.ReadSetting("ntrace.level", 1),
                                                      EnableConsoleLog =
                                                          NAppSettings.ReadSetting("ntrace.enableconsolelog", false),
                                                      EnableFileLog = NAppSettings.ReadSetting("ntrace.enablefilelog", false),
                                                      EnableDbLog = NAppSettings.ReadSetting("ntrace.enabledblog", false),
                                                      FileMaxCount = NAppSettings.ReadSetting("ntrace.filemaxcount", 10),
                                                      FileMaxSize = NAppSettings.ReadSetting("ntrace.filemaxsize", 10),
                                                  },
                           InMemoryCacheThresholdMins = NAppSettings.ReadSetting("InMemoryCacheThresholdMins", 30),
                           MaxWorkerCount = NAppSettings.ReadSetting("MaxWorkerCount", 10),
                           TurkishConversion = NAppSettings.ReadSetting("UseLatin1Conversion", HRWebConfiguration.IsDorlevel),
                           ConnectionString = NAppSettings.ReadSetting("ConnectionString", "")
                       };
        }
    }
}
