// Stand-in for the NDF management service (not in the repo): a console host of ManagementService on this machine.
// Listens on the appSetting NDFManagementServiceAddr (the HR site's NDFManagementServiceURL) and serves the projects
// of the JSON file DataFile.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Newtonsoft.Json;

namespace NDFManagementStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["NDFManagementServiceAddr"] ?? "http://127.0.0.1:2042/NDFManagementService.svc";
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"] ?? "ndf-projects.json");
            var projects = File.Exists(dataFile) ? JsonConvert.DeserializeObject<List<ProjectRecord>>(File.ReadAllText(dataFile)) : new List<ProjectRecord>();

            var host = new ServiceHost(new ManagementService(projects), new Uri(address));
            host.AddServiceEndpoint(typeof(NDF.Service.Contracts.Services.INDFManagementService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            Console.WriteLine("NDF management stand-in listening on {0} ({1} projects)", address, projects.Count);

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
