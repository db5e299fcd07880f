// Gui.Settings.SettingsHelper: the settings the setup steps start from, read from an existing installation (NSetupHelper.CheckForExistingConfiguration).
using Dorlevel.Services.NtfService.Contracts.Settings;

namespace Gui.Settings
{
    public static class SettingsHelper
    {
        public static SsoAppSettings SsoAppSettings { get; set; }

        public static NtfSettings NtfSettings { get; set; }

        public static string Port { get; set; }

        public static string ConnectionString { get; set; }

        /// <summary>Index of the database type in the steps' lists: 0 SqlServer, 1 Oracle.</summary>
        public static int DbTpye { get; set; }

        public static void GetSettings()
        {
            var existing = NSetupHelper.CheckForExistingConfiguration();

            int loginTimeout;
            int.TryParse(existing.LoginTimeOutInterval, out loginTimeout);

            Port = existing.Port;
            ConnectionString = existing.ConnStr;
            DbTpye = existing.DbType == "Oracle" ? 1 : 0;

            SsoAppSettings = new SsoAppSettings
            {
                LoginTimeout = loginTimeout,
                ConnectionString = existing.ConnStr,
                DisplayConnectionString = existing.ConnStr,
                SsoServiceAddr = string.IsNullOrEmpty(existing.SsoServiceUrl) ? string.Empty : "//" + existing.SsoServiceUrl,
                NtfServiceAddr = string.IsNullOrEmpty(existing.NtfServiceUrl) ? string.Empty : "//" + existing.NtfServiceUrl
            };
            NtfSettings = new NtfSettings { ConnectionString = existing.ConnStr, DisplayConnectionString = existing.ConnStr };
        }

        /// <summary>The notification service address the SSO settings name, if any.</summary>
        public static string GetNtfAddressFromSso()
        {
            return SsoAppSettings == null ? string.Empty : SsoAppSettings.NtfServiceAddr ?? string.Empty;
        }
    }
}
