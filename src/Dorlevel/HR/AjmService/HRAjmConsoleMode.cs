/*
 * Runs the AJM service interactively in a console window instead of as a Windows service. Execute
 * loads the settings, initializes the AJM manager and configures data access for the product
 * flavour, then builds a WCF host that listens on net.tcp. It starts the manager, opens the host,
 * and waits for Enter before shutting both down. The host event handlers trace each lifecycle step
 * and keep hostOpened current, and the error path reads that flag to decide whether the host needs
 * aborting.
 */
using System;
using Dorlevel.Framework.Diagnostics.Tracing;
using System.ServiceModel;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Utils;
using System.ServiceModel.Description;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Core.Cfg;
using DorlevelRegistry = Dorlevel.Framework.Utils.NToolkit.DorlevelRegistry;

namespace Dorlevel.HR.AjmService
{
    class HrAjmConsoleMode
    {
        /// <summary>
        /// Set to true by host_Opened and to false by host_Closed, so the catch block aborts the
        /// host only if it actually reached the opened state.
        /// </summary>
        static bool hostOpened;

        internal static void Execute()
        {
            NAppConfiguration.Configure();

            var settings = HRAjmSettingsProvider.GetSettings();

            NSingleton<NAjmManager>.Instance().Initialize(settings);

            var baseAddress = "net.tcp:" + settings.AjmServiceAddr;

            var ajmService = new ServiceHost(typeof(NAjmService), new Uri(baseAddress));

            // The handlers are attached before Open, so every state transition of the host is
            // traced.
            ajmService.Opening += new EventHandler(host_Opening);
            ajmService.Opened += new EventHandler(host_Opened);
            ajmService.Closing += new EventHandler(host_Closing);
            ajmService.Closed += new EventHandler(host_Closed);
            ajmService.Faulted += new EventHandler(host_Faulted);


            // If neither flag is set, no data access configuration happens here.
            if (HRWebConfiguration.IsDorlevel)
            {
                const DorlevelPackage dorlevelPackage = DorlevelPackage.INT;
                const DorlevelPackageVersion dorlevelPackageVersion = DorlevelPackageVersion.V2;

                string username = DorlevelRegistry.GetDBUserName(dorlevelPackage, dorlevelPackageVersion);
                // The password lookup is keyed by the user name read just before, so these two
                // calls must stay in this order.
                string password = DorlevelRegistry.GetDBPassword(dorlevelPackage, username, dorlevelPackageVersion);

                var cfg = new DALSettings() { DefaultPassword = password, DefaultUserName = username };

                NDALConfigurator.Configure(cfg);
            }
            else if (HRWebConfiguration.IsLogo)
                NDALConfigurator.Configure();


            NSingleton<NTrace>.Instance().Info("Service host initialized..");

            // The empty relative address makes this endpoint listen at the base address itself.
            ajmService.AddServiceEndpoint(
                typeof(INAjmService),
                NWcfServiceUtils.InitNetTCPBinding(),
                "");

            NSingleton<NTrace>.Instance().Info("Net TCP endpoint initialized..");

            // The metadata behaviour is added with HTTP GET publishing disabled.
            ajmService.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = false });

            NSingleton<NTrace>.Instance().Info("Behaviours set..");


            try
            {
                // The manager is started before the host opens, so incoming calls find it already
                // running.
                NSingleton<NAjmManager>.Instance().Start();

                ajmService.Open();


                // Blocks until Enter is pressed. The host is then closed gracefully before the
                // manager is aborted.
                Console.ReadLine();

                ajmService.Close();

                NSingleton<NAjmManager>.Instance().Abort();
            }
            catch (Exception exc)
            {
                NSingleton<NTrace>.Instance().Error(exc);

                // A failure may come from Start itself, so the manager is aborted only if it
                // reports being started.
                if (NSingleton<NAjmManager>.Instance().IsStarted)
                    NSingleton<NAjmManager>.Instance().Abort();

                if (hostOpened)
                    ajmService.Abort();
            }

            // This is reached after both a normal shutdown and a failure, and it keeps the console
            // open until Enter is pressed again.
            Console.WriteLine("Press enter to terminate app...");
            Console.ReadLine();
        }

        static void host_Closed(object sender, EventArgs e)
        {
            NSingleton<NTrace>.Instance().Info("Host closed.");
            hostOpened = false;
        }

        static void host_Closing(object sender, EventArgs e)
        {
            NSingleton<NTrace>.Instance().Info("Closing host.");
        }

        static void host_Opened(object sender, EventArgs e)
        {
            NSingleton<NTrace>.Instance().Info("Host opened, waiting for connections.");
            hostOpened = true;
        }

        static void host_Opening(object sender, EventArgs e)
        {
            NSingleton<NTrace>.Instance().Info("Opening host.");
        }

        static void host_Faulted(object sender, EventArgs e)
        {
        }
    }
}
