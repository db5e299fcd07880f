using System;
using System.Collections.Generic;
using System.Data.Common;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Xml;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Services.NtfService.Contracts;
using Gui.Settings;
using Dorlevel.Framework.Settings;

namespace Gui
{
    /// <summary>
    /// All state is static and shared. ServiceUrl must be set before any SSO call, because the
    /// cached factory captures it when built.
    /// </summary>
    public class ServiceManager
    {

        private static ChannelFactory<ISsoServiceImpl> _channelFactory;
        public static string ServiceUrl;
        public static bool limitedBinding;

        public static bool CheckService()
        {
            bool result=false;
           // Stays false if the call times out, since UseChannelFactory swallows TimeoutException.
           UseChannelFactory((ISsoServiceImpl service) =>
           {
               result = service.CheckService();
           });
           return result;
        }

        /// <summary>
        /// Returns the Data Source of the SSO service's connection string, or empty on any failure.
        /// dbTypeSSOSrv is set only when a connection string was found.
        /// </summary>
        public static string GetSsoDBInstance(string ssoServiceName, ref int dbTypeSSOSrv)
        {

            var connStr = string.Empty;
            try
            {
                // Drops the cached factory so the one built next targets the new ServiceUrl.
                ResetChannelFactory();
                ServiceUrl = "net.tcp://" + ssoServiceName;

                UseChannelFactory((ISsoServiceImpl service) =>
                {
                    var res = service.GetAppSettings(new GetAppSettingsRequest
                    {
                        AppId = null,
                        SubAppId = null
                    });
                    if (res.AppSettingsDTO.Settings != null)
                    {
                        var settings =
                            (SsoAppSettings)
                            new NJsonSettingSerializer(typeof(SsoAppSettings)) { JsonData = res.AppSettingsDTO.Settings }
                        .Deserialize();
                        connStr = settings.ConnectionString;
                    }
                });
            }
            catch
            {
                // Clears the factory after a failure so the next call rebuilds it.
                ResetChannelFactory();
                return string.Empty;
            }

            if (string.IsNullOrEmpty(connStr))
            {
                return string.Empty;
            }

            var builder = new DbConnectionStringBuilder { ConnectionString = connStr };
            // 0 when an initial catalog key is present, otherwise 1.
            dbTypeSSOSrv = builder.ContainsKey("initial catalog") ? 0 : 1;
            // The indexer throws when there is no Data Source key, and this line is outside the
            // try.
            return builder["Data Source"].ToString();
        }

        public static string CheckNtfService()
        {
            var channelFactory = GetNtfChannelFactory().CreateChannel();
            var result = ((INNtfService)channelFactory).Ping();

            return result;
        }

        /// <summary>
        /// UDP discovery blocks until Find completes. It returns null, not an empty array, when
        /// nothing answers.
        /// </summary>
        public static string[] FindSsoService()
        {
            var discoveryClient = new DiscoveryClient(new UdpDiscoveryEndpoint());
            var result = discoveryClient.Find(new FindCriteria(typeof(ISsoServiceImpl)));
            var serviceUrls = result.Endpoints;
            discoveryClient.Close();

            if (serviceUrls.Count == 0)
            {
                return null;
            }

            return serviceUrls.Select(t => t.Address.Uri.ToString().StartsWith("net.tcp://") ? t.Address.Uri.ToString().Substring(10) : t.Address.Uri.ToString()).ToArray();
        }

        public static string[] FindNtfService()
        {
            var discoveryClient = new DiscoveryClient(new UdpDiscoveryEndpoint());
            var result = discoveryClient.Find(new FindCriteria(typeof(INNtfService)));
            var serviceUrls = result.Endpoints;
            discoveryClient.Close();

            if (serviceUrls.Count == 0)
            {
                return null;
            }

            return serviceUrls.Select(t => t.Address.Uri.ToString().StartsWith("net.tcp://") ? t.Address.Uri.ToString().Substring(10) : t.Address.Uri.ToString()).ToArray();
        }

        public static void ResetChannelFactory()
        {
            _channelFactory = null;
        }

        public static bool CheckDC()
        {
            bool result = false;
            try
            {
                var computerDomain = Domain.GetCurrentDomain();
                // Builds this machine's FQDN, e.g. "APP01" in "corp.local" gives
                // "app01.corp.local", to compare with the controller names.
                var machDomain = string.Format("{0}.{1}", System.Environment.MachineName, computerDomain.ToString());
                machDomain = machDomain.ToLowerInvariant();

                var domainControllers = new List<string>();
                var domain = string.Empty;

                foreach (DomainController dc in computerDomain.DomainControllers)
                {
                    {
                        domain = dc.Name.ToLowerInvariant();
                        domainControllers.Add(domain);
                    }
                }

                var isDC = domainControllers.Where(t => t.Equals(machDomain, StringComparison.InvariantCultureIgnoreCase)).Any();

                result =  isDC;
            }
            catch (Exception)
            {

                // Any failure, such as the machine not being in a domain, counts as not a domain
                // controller.
                return false;
            }

            return result;
        }


        #region generic get/set app settings

        public static GetAppSettingsResponse GetAppSettings(int? appId, int? subAppId)
        {
            GetAppSettingsResponse response=null;
            UseChannelFactory((ISsoServiceImpl service) =>
            {
                 response = service.GetAppSettings(new GetAppSettingsRequest
                {
                    AppId = appId,
                    SubAppId = subAppId
                });
            });

            return response;
        }

        public static void SaveAppSettings(SsoAppSettingsDTO dto)
        {
            UseChannelFactory((ISsoServiceImpl service) =>
            {
                service.SaveAppSettings(new SaveAppSettingsRequest
                {
                    AppSettingsDTO = dto
                });
            });
        }

        #endregion

        private delegate void UseServiceDelegate<in T>(T proxy);

        private static ChannelFactory<ISsoServiceImpl> GetChannelFactory()
        {
            // Reuses the factory only while it is Created or Opened. Closing, closed or faulted
            // factories are rebuilt.
            if (_channelFactory == null || (_channelFactory.State != CommunicationState.Created &&
                                            _channelFactory.State != CommunicationState.Opened))
            {
                var binding = GetBindingInfo();
                var myEndpoint = new EndpointAddress(ServiceUrl);
                _channelFactory = new ChannelFactory<ISsoServiceImpl>(binding, myEndpoint);

                foreach (var dataContractBehavior in _channelFactory.Endpoint.Contract.Operations
                       .Select(op => op.Behaviors.Find<DataContractSerializerOperationBehavior>())
                   .Where(dataContractBehavior => dataContractBehavior != null))
                {
                    // Lifts the serializer's object-graph limit so large settings payloads
                    // deserialize.
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }

                // On fault, the handler aborts the factory and clears the cache.
                _channelFactory.Faulted += ChannelFactoryFaulted;
            }
            return _channelFactory;
        }

        private static NetTcpBinding GetBindingInfo()
        {
            // limitedBinding is read only when a factory is built. A change takes effect after
            // ResetChannelFactory.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReceiveTimeout = limitedBinding == false ? TimeSpan.MaxValue : new TimeSpan(0, 0, 30),
                CloseTimeout = limitedBinding == false ? TimeSpan.MaxValue : new TimeSpan(0, 0, 30),
                OpenTimeout = limitedBinding == false ? TimeSpan.MaxValue : new TimeSpan(0, 0, 30),
                SendTimeout = limitedBinding == false ? TimeSpan.MaxValue : new TimeSpan(0, 0, 30)
            };

            var quotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = Int32.MaxValue,
                MaxArrayLength = Int32.MaxValue,
                MaxBytesPerRead = Int32.MaxValue,
                MaxDepth = Int32.MaxValue,
                MaxNameTableCharCount = Int32.MaxValue
            };
            binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, quotas, null);
            return binding;
        }

        private static void ChannelFactoryFaulted(object sender, EventArgs e)
        {
            var closedChannel = sender as ICommunicationObject;
            if (closedChannel != null)
                closedChannel.Abort();
            _channelFactory = null;
        }

        /// <summary>
        /// Closes the channel on success and aborts it on any failure.
        /// </summary>
        private static void UseChannelFactory(UseServiceDelegate<ISsoServiceImpl> codeBlock)
        {
            var channel = (IClientChannel)GetChannelFactory().CreateChannel();
            try
            {
                codeBlock((ISsoServiceImpl)channel);
                channel.Close();
            }
            catch (FaultException ex)
            {
                // FaultException derives from CommunicationException, so this catch must stay
                // first. Only the fault message is kept.
                channel.Abort(); throw new Exception(ex.Message);
            }
            catch (CommunicationException)
            {
                channel.Abort(); throw;
            }
            catch (TimeoutException)
            {
                // Timeouts are swallowed, so callers see whatever their delegate had assigned,
                // often the default.
                channel.Abort();
            }
            catch (Exception)
            {
                channel.Abort(); throw;
            }
        }

        private static DuplexChannelFactory<INNtfService> GetNtfChannelFactory()
        {
                DuplexChannelFactory<INNtfService> channelFactory = null;
                ServiceConfigurator.GetNtfChannelFactory(ref channelFactory, ServiceUrl);
                return channelFactory;
              }

        private static System.ServiceModel.ChannelFactory<Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceAsyncImpl> GetAsyncChannelFactory()
        {
            ChannelFactory<ISsoServiceAsyncImpl> channelFactory = null;
            ServiceConfigurator.GetAsyncChannelFactory(ref channelFactory, ServiceUrl);
            return channelFactory;
        }



    }
}
