using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Gui.Settings;
using SharpSetup.Base;
using System.ServiceProcess;

namespace Gui
{
    public class NSetupHelper
    {

        /// <summary>
        /// Returns true only when featureName is one of the comma-separated entries of the
        /// REINSTALLLIST property. An empty property gives no entries and so false. The match is
        /// exact and case-sensitive.
        /// </summary>
        public static bool CheckFeatureReInstalling(string featureName)
        {
            var neededFeatures = MsiConnection.Instance.GetProperty("REINSTALLLIST").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            return neededFeatures.Contains(featureName);
        }

        public static SsoSettings CheckForExistingConfiguration()
        {
            // These defaults apply to a fresh install. Existing config files are read only when
            // uninstalling or modifying.
            var ssoSettings = new SsoSettings
            {
                DbType = "SqlServer",
                Port = "2023",
                ConnStr = string.Empty,
                LoginTimeOutInterval = "20",
                NtfPort = string.Empty,
                SsoServiceUrl = string.Empty,
                NtfServiceUrl = string.Empty
            };
            if (MsiConnection.Instance.Mode == MsiInstallationModes.Uninstall || MsiConnection.Instance.Mode == MsiInstallationModes.Modify)
            {
                // GetSsoSettings builds a new object with its own defaults: a timeout of "5", and
                // no Ntf values, which stay null. GetNtfSettings must run second because it fills
                // the Ntf fields on that object.
                ssoSettings = GetSsoSettings();
                ssoSettings = GetNtfSettings(ssoSettings);
            }

            return ssoSettings;
        }

        /// <summary>
        /// Reads the SSO service's .exe.config from the installed ServiceFilesPath. If the file is
        /// absent, the defaults are returned unchanged.
        /// </summary>
        private static SsoSettings GetSsoSettings()
        {
            var ssoSettings = new SsoSettings
            {
                DbType = "SqlServer",
                Port = "2023",
                ConnStr = string.Empty,
                LoginTimeOutInterval = "5",
                SsoServiceUrl = string.Empty
            };
            var servicePath = MsiConnection.Instance.GetPath("ServiceFilesPath");
            var ssoConfigPath = string.Format("{0}\\{1}", servicePath, "Dorlevel.Services.SsoService.exe.config");

            if (File.Exists(ssoConfigPath) == false)
            {
                return ssoSettings;
            }

            // This load sits outside the try, so a malformed config file throws to the caller.
            var document = XDocument.Load(ssoConfigPath);
            var checkExpiredLoginTime = string.Empty;
            var connectionAddr = string.Empty;
            var portNumber = string.Empty;
            var connStr = string.Empty;

            try
            {
                if (document.Root != null)
                {
                    var appSettingsElement = document.Root.Element("appSettings");
                    if (appSettingsElement != null)
                    {
                        // First() throws when a key is missing. The catch below then returns the
                        // defaults, possibly with SsoServiceUrl already set.
                        checkExpiredLoginTime = appSettingsElement.Elements("add").Where(t => t.Attribute("key") != null && t.Attribute("key").Value == "CheckExpiredLoginTime").First().Attribute("value").Value;
                        connectionAddr = appSettingsElement.Elements("add").Where(t => t.Attribute("key") != null && t.Attribute("key").Value == "ConnectionAddr").First().Attribute("value").Value;
                        connStr = appSettingsElement.Elements("add").Where(t => t.Attribute("key") != null && t.Attribute("key").Value == "ConnectionString").First().Attribute("value").Value;

                        // Every "//" is removed, e.g. "//srv:2023/Sso" becomes "srv:2023/Sso".
                        ssoSettings.SsoServiceUrl = !string.IsNullOrEmpty(connectionAddr)
                                                        ? connectionAddr.Replace("//", "")
                                                        : string.Empty;
                        // "net.tcp:" + "//srv:2023/Sso" parses with Port 2023. An empty address
                        // makes the Uri constructor throw, which is caught below.
                        var u = new Uri("net.tcp:" + connectionAddr);
                        portNumber = u.Port.ToString();
                    }
                }

                // Without an appSettings element, Port, timeout and ConnStr are overwritten with
                // empty strings.
                ssoSettings.Port = portNumber;
                ssoSettings.LoginTimeOutInterval = checkExpiredLoginTime;
                ssoSettings.ConnStr = connStr;

                var builder = new DbConnectionStringBuilder { ConnectionString = connStr }; 
                // Any connection string without an initial catalog key is classed as Oracle. A
                // malformed string throws here and is caught.
                ssoSettings.DbType = builder.ContainsKey("initial catalog") || builder.ContainsKey("Initial Catalog") ? "SqlServer" : "Oracle";
            }
            catch
            {
                return ssoSettings;   
            }

            return ssoSettings;
        }

        /// <summary>
        /// Fills NtfServiceUrl and NtfPort on the given object and returns that same object. The
        /// same missing-key and Uri rules as above apply.
        /// </summary>
        private static SsoSettings GetNtfSettings(SsoSettings ssoSettings)
        {
            var servicePath = MsiConnection.Instance.GetPath("NtfServiceFilesPath");
            var ntfConfigPath = string.Format("{0}\\{1}", servicePath, "Dorlevel.Services.NtfService.exe.config");

            if (File.Exists(ntfConfigPath) == false)
            {
                return ssoSettings;
            }

            var document = XDocument.Load(ntfConfigPath);
            var connectionAddr = string.Empty;
            var portNumber = string.Empty;

            try
            {
                if (document.Root != null)
                {
                    var appSettingsElement = document.Root.Element("appSettings");
                    if (appSettingsElement != null)
                    {
                        connectionAddr = appSettingsElement.Elements("add").Where(t => t.Attribute("key") != null && t.Attribute("key").Value == "ConnectionAddr").First().Attribute("value").Value;

                        ssoSettings.NtfServiceUrl = !string.IsNullOrEmpty(connectionAddr)
                                                        ? connectionAddr.Replace("//", "")
                                                        : string.Empty;
                        var u = new Uri("net.tcp:" + connectionAddr);
                        portNumber = u.Port.ToString();
                    }
                }

                ssoSettings.NtfPort = portNumber;
                
            }
            catch
            {
                return ssoSettings;
            }

            return ssoSettings;
        }


    }

    public class SsoSettings
    {
        public string Port { get; set; }
        public string ConnStr { get; set; }
        public string DbType { get; set; }
        public string LoginTimeOutInterval { get; set; }
        public string SsoServiceUrl { get; set; }
        public string NtfServiceUrl { get; set; }
        public string NtfPort { get; set; }
    }
}
