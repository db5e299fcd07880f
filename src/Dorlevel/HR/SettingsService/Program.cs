using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.HR.SettingsService.Contracts;

namespace Dorlevel.HR.SettingsService
{
    class Program
    {
        static void Main(string[] args)
        {
            // Passing "/c" in any letter case runs the host in the console. Any other arguments,
            // or none, hand control to the Windows service control manager.
            if (args.ToList().Any(_ => _.Equals("/c", StringComparison.InvariantCultureIgnoreCase)))
            {
                StartInDebugMode("net.tcp:" + ServiceConfig.SettingsServiceAddr);
            }
            else
            {
                System.ServiceProcess.ServiceBase.Run(new SettingsService());
            }
        }

        private static void StartInDebugMode(string wcfServiceAddress)
        {
            ServiceHost host = new ServiceHost(typeof(SettingsServiceImp), new Uri(wcfServiceAddress));

            host.Opening += new System.EventHandler(host_Opening);
            host.Opened += new System.EventHandler(host_Opened);
            host.Closing += new System.EventHandler(host_Closing);
            host.Closed += new System.EventHandler(host_Closed);
            // Logs messages that match no operation of the contract.
            host.UnknownMessageReceived += new System.EventHandler<System.ServiceModel.UnknownMessageReceivedEventArgs>((sender, e) => NTrace.Instance().Error(string.Format("Unknown error encountered. Detail is : {0}{1}", System.Environment.NewLine, e.Message)));
            NTrace.Instance().Info("Service host initialized.");

            // Same as the binding in SettingsService.InitializeEndpoints, except that
            // ReceiveTimeout keeps its default and MaxConnections is unbounded here.
            NetTcpBinding serviceBinding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                PortSharingEnabled = true,
                OpenTimeout = System.TimeSpan.FromSeconds(5),
                CloseTimeout = System.TimeSpan.FromSeconds(5),
                SendTimeout = System.TimeSpan.FromSeconds(10),
                MaxConnections = int.MaxValue,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxStringContentLength = int.MaxValue,
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };

            // The empty relative address puts the endpoint at the base address itself.
            host.AddServiceEndpoint(
                typeof(Dorlevel.HR.SettingsService.Contracts.ISettingsService),
                serviceBinding,
                "");

            NTrace.Instance().Info("Net TCP endpoint initialized.");

            host.Description.Behaviors.Add(new System.ServiceModel.Description.ServiceMetadataBehavior
            {
                HttpGetEnabled = false
            });
            // Only the console host adds this behaviour.
            host.Description.Behaviors.Add(new NServiceErrorBehaviour
            {
                IncludeExceptionDetails = true
            });

            NTrace.Instance().Info("Behaviours set.");

            // If Open or PlayGround throws, only the message is logged and Close is skipped. The
            // process still waits for Enter before exiting.
            try
            {
                host.Open();
                // Calls a separate in-process SettingsServiceImp directly, not through the
                // endpoint.
                PlayGround();
                // The first Enter closes the host, and the second one exits the process.
                Console.ReadLine();
                host.Close();
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex.Message);
            }
            NTrace.Instance().Info("Press enter to terminate app...");
            Console.ReadLine();
        }

        private static void PlayGround()
        {
            var obj = new SettingsServiceImp();

            // After the loop, "countertest" has been incremented three times and the keys "0", "1"
            // and "2" each hold their own text.
            for (int i = 0; i < 3; i++)
            {
                obj.Incr("countertest");
                obj.Set(i.ToString(), i.ToString());
            }
            Console.Write(obj.Get("countertest"));
            // Stores null for a plain key and for a typed key, then reads both back.
            obj.Set("sdsa", null);
            obj.Get("sdsa");
            SettingsStore.Set<Framework.Mail.Common.TaskInfo>("key", null);
            SettingsStore.Get<Framework.Mail.Common.TaskInfo>("key");
        }

        private static void host_Closed(object sender, EventArgs e)
        {
            NTrace.Instance().Verbose("Host closed.");
        }

        private static void host_Closing(object sender, EventArgs e)
        {
            NTrace.Instance().Verbose("Closing host.");
        }

        private static void host_Opened(object sender, EventArgs e)
        {
            NTrace.Instance().Verbose("Host opened, waiting for connections.");
        }

        private static void host_Opening(object sender, EventArgs e)
        {
            NTrace.Instance().Verbose("Opening host.");
        }
    }
}
