using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using Dorlevel.Framework.Service;

namespace Dorlevel.HR.SettingsService
{
    /// <summary>
    /// Runs SettingsServiceImp as a Windows service through the overrides below.
    /// </summary>
    internal class SettingsService : NWindowsService
    {
        private IContainer components = null;

        public SettingsService()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same text as the installer's base service name, while InitializeComponent sets
        /// ServiceName to "KVService".
        /// </summary>
        protected override string GetServiceName()
        {
            return "Dorlevel Hr Settings Service";
        }

        protected override string GetEndpointAddress()
        {
            // The configured value must start with "//", as in the console host.
            return "net.tcp:" + ServiceConfig.SettingsServiceAddr;
        }

        protected override void InitializeBehaviours(ServiceHost Host)
        {
            Host.Description.Behaviors.Add(new System.ServiceModel.Description.ServiceMetadataBehavior
            {
                HttpGetEnabled = false
            });
        }

        protected override void InitializeEndpoints(ServiceHost Host, string address)
        {
            // ReceiveTimeout of MaxValue keeps idle connections open indefinitely, and concurrent
            // connections are capped at 100.
            NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                PortSharingEnabled = true,
                OpenTimeout = TimeSpan.FromSeconds(5),
                CloseTimeout = TimeSpan.FromSeconds(5),
                SendTimeout = TimeSpan.FromSeconds(10),
                ReceiveTimeout = TimeSpan.MaxValue,
                MaxConnections = 100,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxStringContentLength = int.MaxValue,
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };
            Host.AddServiceEndpoint(
                typeof(Dorlevel.HR.SettingsService.Contracts.ISettingsService),
                tcpBinding,
                "");
        }

        protected override ServiceHost InitializeServiceHost(string address)
        {
            return new ServiceHost(typeof(SettingsServiceImp), new Uri(address));
        }

        /// <summary>
        /// Empty because the host is built and configured in the other overrides.
        /// </summary>
        protected override void StartService()
        {
        }

        protected override void StopService()
        {
        }

        /// <summary>
        /// Releases the designer container before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "KVService";
        }
    }
}
