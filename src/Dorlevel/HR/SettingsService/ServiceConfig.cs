using System.Configuration;

namespace Dorlevel.HR.SettingsService
{
    internal class ServiceConfig
    {
        public static string SettingsServiceAddr { get; private set; }
        public static string FileLocation { get; private set; }

        /// <summary>
        /// Both values are read once, on first use of the class. A missing key leaves the property
        /// null, and the address then becomes just "net.tcp:".
        /// </summary>
        static ServiceConfig()
        {
            SettingsServiceAddr = ConfigurationManager.AppSettings["SettingsServiceAddr"];

            FileLocation = ConfigurationManager.AppSettings["FileLocation"];
        }
    }
}
