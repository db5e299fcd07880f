// Stand-in for the Dorlevel SSO service (not in the repo): hosts the SSO contract on net.tcp for the programs on this machine.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;

namespace SsoServiceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["SsoServiceAddr"] ?? "//127.0.0.1:2030/DorlevelSsoService";
            if (!address.StartsWith("net.tcp:"))
                address = "net.tcp:" + address;

            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var users = UserStore.Load(Path.Combine(baseDir, ConfigurationManager.AppSettings["UsersFile"] ?? "users.txt"));
            users.AppConnectionString = ConfigurationManager.AppSettings["AppConnectionString"];
            var settings = new AppSettingsStore(Path.Combine(baseDir, ConfigurationManager.AppSettings["AppSettingsFolder"] ?? "AppSettings"));
            settings.GlobalSettings.SsoServiceAddr = ConfigurationManager.AppSettings["SsoServiceAddr"];
            settings.GlobalSettings.SsoLoginAddress = ConfigurationManager.AppSettings["SsoLoginAddress"];
            settings.GlobalSettings.NtfServiceAddr = ConfigurationManager.AppSettings["NtfServiceAddr"];
            settings.GlobalSettings.NtfCometServiceAddr = ConfigurationManager.AppSettings["NtfCometServiceAddr"];
            settings.GlobalSettings.WFServiceAddr = ConfigurationManager.AppSettings["WFServiceAddr"];
            settings.GlobalSettings.NDFManagementServiceURL = ConfigurationManager.AppSettings["NDFManagementServiceURL"];

            var rights = RightsStore.Load(Path.Combine(baseDir, ConfigurationManager.AppSettings["RightsFile"] ?? "rights.txt"));
            var service = new SsoService(users, settings, rights);
            var host = new ServiceHost(service, new Uri(address));
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReceiveTimeout = TimeSpan.MaxValue
            };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            host.AddServiceEndpoint(typeof(ISsoServiceImpl), binding, "");
            // the clients keep their sessions open (NWcfClientConnectBase); Mono's host accepts no session past the lesser of these
            // (its defaults 10 and 16: the next client's Open waited for another's to close): .NET 4's defaults
            host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = 100 * Environment.ProcessorCount, MaxConcurrentCalls = 16 * Environment.ProcessorCount });
            host.Open();

            Console.WriteLine("SSO stand-in listening on {0} ({1} users)", address, users.Users.Count);

            // the web sign-in page of the federated sign-in (the applications' SsoLoginAddress)
            StsSignInPage signInPage = null;
            if (!string.IsNullOrEmpty(settings.GlobalSettings.SsoLoginAddress))
            {
                signInPage = new StsSignInPage(users, settings.GlobalSettings.SsoLoginAddress);
                signInPage.Start();
                Console.WriteLine("SSO sign-in page on {0}", settings.GlobalSettings.SsoLoginAddress);
            }

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            if (Console.IsInputRedirected)
                stop.WaitOne();
            else
                new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();

            signInPage?.Stop();
            host.Close();
            return 0;
        }
    }
}
