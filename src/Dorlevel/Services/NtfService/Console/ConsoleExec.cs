using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Dorlevel.Services.NtfService.Core;
using Dorlevel.Services.NtfService.Contracts;

namespace Dorlevel.Services.NtfService.Console
{
    public static class ConsoleExec
    {
        static void host_Closed(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Host closed.");
        }
        static void host_Closing(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Closing host...");
        }

        static void host_Opened(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Host opened, waiting for connections.");
            // Execution starts only after Open succeeds, so it never runs without a listening
            // endpoint.
            NNtfServiceExecution.Start();
        }

        static void host_Opening(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Opening host...");
        }

        static void host_UnknownMessageReceived(object sender, UnknownMessageReceivedEventArgs e)
        {
            NTrace.Instance().Error(string.Format("Unknown error encountered. Detail is : {0}{1}",Environment.NewLine,e.Message));
        }

        public static void Init()
        {
            // Trace output is rooted at the folder holding this assembly; this must be set before
            // the first NTrace call.
            NTraceBase<NTraceMsgPack, NTrace>.RootPath = global::System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

            NTraceBase<NTraceMsgPack, NTrace>.TraceSettings = NtfSettingsProvider.NtfSettings.TraceSettings;
          
            var ep = "net.tcp:" + NtfSettingsProvider.GlobalSettings.NtfServiceAddr;

            DbConfigurator.Configure();

            ServiceHost host = new ServiceHost(typeof(NNtfService), new[] {
                new Uri(ep)
            });

            NTrace.Instance().Info("Service host initialized");

            // Both timeouts at MaxValue keep idle reliable sessions open indefinitely; port
            // sharing lets other processes listen on the same TCP port.
            host.AddServiceEndpoint(typeof(INNtfService), new NetTcpBinding() {
                PortSharingEnabled = true, Security = { Mode = SecurityMode.None },
                ReceiveTimeout = TimeSpan.MaxValue,
                ReliableSession = { Enabled = true, Ordered= true, InactivityTimeout = TimeSpan.MaxValue }
            },ep);

            
            NTrace.Instance().Info("Service endpoint initialized");

            host.Description.Behaviors.Add(new ServiceMetadataBehavior() { 
                HttpGetEnabled = false
            });

            
            host.Description.Behaviors.Add(new NServiceErrorBehaviour() { 
                  IncludeExceptionDetails = NtfSettingsProvider.NtfSettings.ExceptionDetailInFaults
            });

            NTrace.Instance().Info("Behaviours set");

            host.Opening += new EventHandler(host_Opening);
            host.Opened += new EventHandler(host_Opened);
            host.Closing += new EventHandler(host_Closing);
            host.Closed += new EventHandler(host_Closed);
            host.UnknownMessageReceived += new EventHandler<UnknownMessageReceivedEventArgs>(host_UnknownMessageReceived);

            try
            {
                host.Open();

                // The host serves requests until Enter is pressed.
                System.Console.ReadLine();

                host.Close();
            }
            catch(Exception ex)
            {
                // Failures from Open or Close both end up here; the app still waits for Enter
                // before exiting.
                NTrace.Instance().Error(string.Format("Error while opening host. Exception detail is : {0}",Environment.NewLine),ex);
            }
         
            System.Console.WriteLine("Press enter to terminate app...");
            System.Console.ReadLine();
            // Disposed last so the Closing and Closed handlers can still log.
            NTrace.Instance().Dispose();
        }
    }
}
