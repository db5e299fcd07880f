// Stand-in for the Yenibiris.com sync service (not in the repo): a console host of SyncService on this machine.
// Listens on the appSetting YenibirisSyncServiceAddr (the address the HR programs' client endpoint
// "YeniBirIs_Service.ISyncService" names) and serves the data of the JSON file DataFile (SyncServiceData).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Newtonsoft.Json;

namespace YenibirisStandIn
{
    public static class Program
    {
        public static BasicHttpBinding Binding()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        public static ServiceHost Host(SyncService service, string address)
        {
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(typeof(Dorlevel.HR.Business.YeniBirIs_Service.ISyncService), Binding(), "");
            return host;
        }

        public static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["YenibirisSyncServiceAddr"] ?? "http://127.0.0.1:2041/SyncService.svc";
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"] ?? "yenibiris-data.json");
            var data = File.Exists(dataFile) ? JsonConvert.DeserializeObject<SyncServiceData>(File.ReadAllText(dataFile)) : new SyncServiceData();

            var service = new SyncService(data);
            var host = Host(service, address);
            host.Open();
            Console.WriteLine("Yenibiris sync stand-in listening on {0} ({1} accounts, {2} advertisements)", address, data.Accounts.Count, data.Advertisements.Count);

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            if (Console.IsInputRedirected)
                stop.WaitOne();
            else
                new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();

            host.Close();
            return 0;
        }
    }
}
