// Stand-in for GIB's e-invoice web service (EFaturaMerkez, not reachable here): a console host of EFaturaStandInService on
// this machine. Listens on the appSetting GibEFaturaServiceAddr (the address that the e-invoice programs' setting
// GibEFaturaTestServiceAddr / GibEFaturaServiceAddr names for EFatura.Utility.EFaturaService).
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using EFatura.EFaturaWebService;

namespace GibEFaturaStandIn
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

        public static ServiceHost Host(EFaturaStandInService service, string address)
        {
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(typeof(EFaturaPortType), Binding(), "");
            return host;
        }

        public static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["GibEFaturaServiceAddr"] ?? "http://127.0.0.1:2043/EFaturaMerkez/services/EFatura";

            var host = Host(new EFaturaStandInService(), address);
            host.Open();
            Console.WriteLine("GIB e-invoice stand-in listening on {0}", address);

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
