using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Types;

namespace Gui
{
    /// <summary>
    /// Static helpers that build net.tcp channel factories with SecurityMode.None.
    /// </summary>
    class ServiceConfigurator
    {
        /// <summary>
        /// The caller's factory is reused while it is Created or Opened. A null, faulted, closing
        /// or closed one is replaced through the ref parameter.
        /// </summary>
        public static void GetChannelFactory(ref ChannelFactory<ISsoServiceImpl> channelFactory, string serviceUrl)
        {
            if (channelFactory == null || (channelFactory.State != CommunicationState.Created && channelFactory.State != CommunicationState.Opened)) 
            {
                NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                binding.MaxReceivedMessageSize = int.MaxValue;
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxStringContentLength = int.MaxValue;
                quotas.MaxArrayLength = int.MaxValue;
                quotas.MaxBytesPerRead = int.MaxValue;
                quotas.MaxDepth = int.MaxValue;
                quotas.MaxNameTableCharCount = int.MaxValue;
                // Sets the whole quotas object through the property's setter, found by name, so
                // every reader limit becomes int.MaxValue and large replies pass.
                binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, quotas, null);
                EndpointAddress endpointAddress = new EndpointAddress(serviceUrl);
                channelFactory = new ChannelFactory<ISsoServiceImpl>(binding, endpointAddress);
            }
        }

        /// <summary>
        /// Builds a duplex factory whose callbacks go to a new NtfCallbackHandler. Infinite receive
        /// and inactivity timeouts keep an idle reliable, ordered session open. Port sharing lets
        /// several services listen on one port.
        /// </summary>
        public static void GetNtfChannelFactory(ref DuplexChannelFactory<INNtfService> channelFactory, string serviceUrl)
        {
            if (channelFactory == null || (channelFactory.State != CommunicationState.Created && channelFactory.State != CommunicationState.Opened))
            {
                NtfCallbackHandler callbackHandler = new NtfCallbackHandler();
                channelFactory = new DuplexChannelFactory<INNtfService>(new InstanceContext(callbackHandler),
                    new NetTcpBinding(SecurityMode.None)
                    {
                        OpenTimeout = TimeSpan.FromSeconds(20),
                        CloseTimeout = TimeSpan.FromSeconds(20),
                        SendTimeout = TimeSpan.FromSeconds(40),
                        ReceiveTimeout = TimeSpan.MaxValue,
                        ReliableSession =
                        {
                            Enabled = true,
                            Ordered = true,
                            InactivityTimeout = TimeSpan.MaxValue
                        },
                        MaxBufferPoolSize = int.MaxValue,
                        MaxBufferSize = int.MaxValue,
                        MaxReceivedMessageSize = int.MaxValue,
                        PortSharingEnabled = true
                    },
                    new EndpointAddress(serviceUrl));
            }
        }

        /// <summary>
        /// Same binding setup as GetChannelFactory but for the async contract. If one changes,
        /// change both.
        /// </summary>
        public static void GetAsyncChannelFactory(ref ChannelFactory<ISsoServiceAsyncImpl> channelFactory, string serviceUrl)
        {
            if (channelFactory == null || (channelFactory.State != CommunicationState.Created && channelFactory.State != CommunicationState.Opened))
            {
                NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                binding.MaxReceivedMessageSize = int.MaxValue;
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxStringContentLength = int.MaxValue;
                quotas.MaxArrayLength = int.MaxValue;
                quotas.MaxBytesPerRead = int.MaxValue;
                quotas.MaxDepth = int.MaxValue;
                quotas.MaxNameTableCharCount = int.MaxValue;
                binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, quotas, null);
                EndpointAddress endpointAddress = new EndpointAddress(serviceUrl);
                channelFactory = new ChannelFactory<ISsoServiceAsyncImpl>(binding, endpointAddress);
            }
        }

    }

    /// <summary>
    /// Callback target used by the factory from GetNtfChannelFactory.
    /// </summary>
    class NtfCallbackHandler : NtfCallbackHandlerBase
    {
        protected override void DoSetMessage(NtfMessage message)
        {
            string.Format("Message received from userID : {0}{1}Type is : {2}{1}Sender is : {3}{1}with body : {4}{1}",
                message.SSOUserID, Environment.NewLine, message.MsgType.ToString(), message.SenderTag, message.Message);
        }
    }
}
