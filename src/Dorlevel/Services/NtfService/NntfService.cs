using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Dorlevel.Services.NtfService.Core;

namespace Dorlevel.Services.NtfService
{
    public class NtfService : NWindowsService
    {
        protected override void DALConfigure()
        {
            DbConfigurator.Configure();
        }

        protected override ServiceHost InitializeServiceHost(string address)
        {
            Uri baseAddress = new Uri(address);
            ServiceHost Host = new ServiceHost(typeof(NNtfService), baseAddress);
            return Host;
        }

        protected override string GetEndpointAddress()
        {
            // Traces are rooted at this assembly's folder, not the working directory, which for a
            // Windows service is usually system32.
            NTraceBase<NTraceMsgPack, NTrace>.RootPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            NTraceBase<NTraceMsgPack, NTrace>.TraceSettings = NtfSettingsProvider.NtfSettings.TraceSettings;
            // NtfServiceAddr supplies everything after "net.tcp:", such as "//host:port/path".
            return "net.tcp:" + NtfSettingsProvider.GlobalSettings.NtfServiceAddr;
        }

        protected override void InitializeEndpoints(ServiceHost host, string address)
        {
            // Maximum receive and inactivity timeouts keep idle duplex sessions open. Dead clients
            // are found by the IsAlive timer instead. The session is reliable and ordered, and
            // security is off.
            host.AddServiceEndpoint(typeof(INNtfService),
              new NetTcpBinding()
              {
                  PortSharingEnabled = true,
                  Security = { Mode = SecurityMode.None },
                  ReceiveTimeout = TimeSpan.MaxValue,
                  ReliableSession =
                      { Enabled = true, Ordered = true, InactivityTimeout = TimeSpan.MaxValue }
              }, address);
        }

        protected override void InitializeBehaviours(ServiceHost Host)
        {
            Host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = false });
            // Settings decide whether exception details reach client faults.
            Host.Description.Behaviors.Add(new NServiceErrorBehaviour { IncludeExceptionDetails = NtfSettingsProvider.NtfSettings.ExceptionDetailInFaults });
        }

        protected override string GetServiceName()
        {
            return "Dorlevel Notification Service";
        }

        protected override void StartService()
        {
            NNtfServiceExecution.Start();
        }

        protected override void StopService()
        {
            NNtfServiceExecution.Stop();
        }
    }
}
