using Dorlevel.Framework.Service;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.AjmService
{
    /// <summary>
    /// Service name and description both branch on IsDorlevel the same way, so keep the two methods
    /// paired.
    /// </summary>
    public class HRAjmServiceInstaller : NWindowsServiceInstaller
    {
        protected override string GetBaseServiceName()
        {
            return !HRWebConfiguration.IsDorlevel ? "TigerHR AJM Service" : "NetHR AJM Service";
        }

        protected override string GetInstallerDescription()
        {
            return !HRWebConfiguration.IsDorlevel
                       ? "TigerHR Asynch Job Manager Service"
                       : "NetHR Asynch Job Manager Service";
        }
    }
}
