/*
 * Hosts the AJM manager either as a Windows service or, when the /console argument is given,
 * through the interactive console mode. The service class supplies a name and data access setup
 * that mirror the console mode: it initializes the manager with the same settings and picks
 * credentials by product flavour. Configuration is loaded in the constructor.
 */
using System.Linq;
using System.ServiceProcess;
using Dorlevel.Framework.AJM;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Core.Cfg;
using DorlevelRegistry = Dorlevel.Framework.Utils.NToolkit.DorlevelRegistry;

namespace Dorlevel.HR.AjmService
{
    public class HRAjmService : NAjmWindowsService
    {
        protected override string GetServiceName()
        {
            // The service name depends only on the IsDorlevel flag, so every other flavour gets
            // the TigerHR name.
            return !HRWebConfiguration.IsDorlevel ? "TigerHR AJM Service" : "NetHR AJM Service";
        }

         /// <summary>
         /// Initializes the manager before configuring data access. The Dorlevel flavour reads
         /// credentials from the registry, the Logo flavour falls back to the base configuration,
         /// and any other flavour configures nothing.
         /// </summary>
         protected override void DALConfigure()
         {
             var settings = HRAjmSettingsProvider.GetSettings();
             
             NSingleton<NAjmManager>.Instance().Initialize(settings);

             if (HRWebConfiguration.IsDorlevel)
             {
                 const DorlevelPackage dorlevelPackage = DorlevelPackage.INT;
                 const DorlevelPackageVersion dorlevelPackageVersion = DorlevelPackageVersion.V2;

                 string username = DorlevelRegistry.GetDBUserName(dorlevelPackage, dorlevelPackageVersion);
                 string password = DorlevelRegistry.GetDBPassword(dorlevelPackage, username, dorlevelPackageVersion);

                 var cfg = new DALSettings() {DefaultPassword = password, DefaultUserName = username};

                 NDALConfigurator.Configure(cfg);
             }
             else if (HRWebConfiguration.IsLogo)
                 base.DALConfigure();
        }

        public HRAjmService()
        {
            NAppConfiguration.Configure();
        }

        static void Main(string[] args)
        {
            // The match ignores case, so "/CONSOLE" also selects console mode. Any other argument
            // list runs the process as a Windows service.
            if (args.Any(a => a.Equals("/console", System.StringComparison.InvariantCultureIgnoreCase)))
                HrAjmConsoleMode.Execute();
            else
                ServiceBase.Run(new HRAjmService());
        }
    }
}
