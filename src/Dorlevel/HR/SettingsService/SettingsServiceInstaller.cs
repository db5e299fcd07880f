using Dorlevel.Framework.Service;

namespace Dorlevel.HR.SettingsService
{
    /// <summary>
    /// Uses the same text that SettingsService.GetServiceName returns, for both name and
    /// description.
    /// </summary>
    internal class SettingsServiceInstaller : NWindowsServiceInstaller
    {
        protected override string GetBaseServiceName()
        {
            return "Dorlevel Hr Settings Service";
        }

        protected override string GetInstallerDescription()
        {
            return "Dorlevel Hr Settings Service";
        }
    }
}
