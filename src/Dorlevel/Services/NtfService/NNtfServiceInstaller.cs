using Dorlevel.Framework.Service;

namespace Dorlevel.Services.NtfService
{
    public class NNtfServiceInstaller : NWindowsServiceInstaller
    {
        /// <summary>
        /// The same text as NtfService.GetServiceName returns.
        /// </summary>
        protected override string GetBaseServiceName()
        {
            return "Dorlevel Notification Service";
        }

        protected override string GetInstallerDescription()
        {
            return "Dorlevel Notification Service";
        }
    }
}
