using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceProcess;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.AJM
{
    public class NAjmWindowsService : NWindowsService
    {
        protected override string GetServiceName()
        {
            return "AJM Service";
        }

        protected override void DALConfigure()
        {
            NDALConfigurator.Configure();
        }

        protected override ServiceHost InitializeServiceHost(string address)
        {
            return new ServiceHost(typeof(NAjmService), new Uri(address));
        }

        protected override void InitializeEndpoints(ServiceHost Host, string address)
        {
            // The empty address puts the endpoint at the base address given to ServiceHost;
            // SecurityMode.None applies no transport or message security.
            Host.AddServiceEndpoint(typeof(Contracts.INAjmService), NWcfServiceUtils.InitNetTCPBinding(SecurityMode.None, true), "");
        }

        protected override void InitializeBehaviours(ServiceHost Host)
        {
            // Metadata is not served over HTTP GET.
            Host.Description.Behaviors.Add(new ServiceMetadataBehavior() { HttpGetEnabled = false });
        }

        protected override void StartService()
        {
            NSingleton<NAjmManager>.Instance().Start();
        }

        protected override void StopService()
        {
            // Abort is called only on a started manager, so stopping a service whose manager never
            // started skips it.
            if (NSingleton<NAjmManager>.Instance().IsStarted)
                NSingleton<NAjmManager>.Instance().Abort();
        }

        #region Constructor(s)
        public NAjmWindowsService()
            : base()
        {
            // Only stop and shutdown are handled; pause, power and session events are switched
            // off.
            ServiceName = GetServiceName();
            CanStop = true;
            CanShutdown = true;
            CanPauseAndContinue = false;
            CanHandlePowerEvent = false;
            CanHandleSessionChangeEvent = false;

            // Event log entries from this service go to the Application log.
            this.EventLog.Log = "Application";
        }
        #endregion
    }
}
