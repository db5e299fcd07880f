#region

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using Microsoft.Win32;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using System.Xml;

#endregion

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class SsoProxy
    {
        static readonly string EndPointAddress;

        /// <summary>
        /// Runs once, on first use of the class. The endpoint comes from the "Sso" value in the
        /// 32-bit HKLM view. A missing value throws here, and every later use of SsoProxy then
        /// fails with TypeInitializationException.
        /// </summary>
        static SsoProxy()
        {
            const string keyPath = @"HKEY_CURRENT_USER\Software\Classes\VirtualStore\MACHINE\SOFTWARE\Wow6432Node\Dorlevel";
            var key = Registry.CurrentUser.OpenSubKey(keyPath, true);
            if (key != null)
                Registry.CurrentUser.DeleteSubKey(keyPath);            
            var value = (object) null;
            var view32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            var regKey = view32.OpenSubKey(@"Software\Dorlevel\9.0");
            if (regKey != null)
                value = regKey.GetValue("Sso", null);
            else if (view32.OpenSubKey(@"Software\Dorlevel\8.0") != null)
            {
                regKey = view32.OpenSubKey(@"Software\Dorlevel\8.0");
                if (regKey != null)
                    value = regKey.GetValue("Sso", null);
            }
            else
            {
                regKey = view32.OpenSubKey(@"Software\Dorlevel\7.0");
                if (regKey != null)
                    value = regKey.GetValue("Sso", null);
            }
            if (value == null)
            {
                throw new Exception("Sso servis parametresi bulunamadı");
            }
            EndPointAddress = "net.tcp://" + (value != null ? value.ToString() : null);
        }

        /// <summary>
        /// Returns true only on ResultCodes.Success. Any exception is logged and turned into false.
        /// </summary>
        public static bool CheckModulDetail(int moduleNo, string vno)
        {
            var result = new BaseResponse();
            try
            {
                // Clearing the cache makes every check build a fresh factory.
                _channelFactory = null;
                UseChannelFactory(service =>
                {
                    result = service.CheckModuleDetail(0, moduleNo, vno);
                });
            }
            catch (Exception ex)
            {
                var tblCommonEnvelopeLog = new TBLEFATURALOG
                {
                    INFOLOG = String.Format("CheckModulDetail params:{0}|{1} detail:{2}", moduleNo, vno, ex.Message),
                    TARIH = DateTime.Now
                };
                EFaturaRepository.InsertLog(tblCommonEnvelopeLog);
                return false;
            }
            return result.ResultCode == ResultCodes.Success;
        }


        delegate void UseServiceDelegate<in T>(T proxy);
        private static ChannelFactory<ISsoServiceImpl> _channelFactory;


        static ChannelFactory<ISsoServiceImpl> GetChannelFactory()
        {
            // The cached factory is reused only while it is Created or Opened. Null, closing,
            // closed or faulted factories are rebuilt, since && binds tighter than ||.
            if (_channelFactory == null || _channelFactory.State != CommunicationState.Created &&
                _channelFactory.State != CommunicationState.Opened)
            {
                var binding = GetBindingInfo();
                var address = new EndpointAddress(EndPointAddress);
                _channelFactory = new ChannelFactory<ISsoServiceImpl>(binding, address);
                
                foreach (var dataContractBehavior in
                    from op in _channelFactory.Endpoint.Contract.Operations
                    select op.Behaviors.Find<DataContractSerializerOperationBehavior>()
                    into dataContractBehavior
                    where dataContractBehavior != null
                    select dataContractBehavior)
                {
                    // Lifts the object-graph limit on every operation so large responses are not
                    // rejected by the serializer.
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
                                
                _channelFactory.Faulted += ChannelFactoryFaulted;
            }
            return _channelFactory;
        }

        /// <summary>
        /// Send and receive are limited to 20 seconds, open and close are unbounded, and transport
        /// security is off.
        /// </summary>
        private static NetTcpBinding GetBindingInfo()
        {
            var netTcpBinding = new NetTcpBinding
            {
                SendTimeout = TimeSpan.FromSeconds(20),
                CloseTimeout = TimeSpan.MaxValue,
                OpenTimeout = TimeSpan.MaxValue,
                ReceiveTimeout = TimeSpan.FromSeconds(20),
                MaxReceivedMessageSize = 2147483647,
                Security = { Mode = SecurityMode.None }
            };           
            var readerQuotas = new XmlDictionaryReaderQuotas
            {
                MaxStringContentLength = Int32.MaxValue,
                MaxArrayLength = Int32.MaxValue,
                MaxBytesPerRead = Int32.MaxValue,
                MaxDepth = Int32.MaxValue,
                MaxNameTableCharCount = Int32.MaxValue
            };
            netTcpBinding.GetType().GetProperty("ReaderQuotas").SetValue(netTcpBinding, readerQuotas, null);
            return netTcpBinding;
        }

        /// <summary>
        /// Aborting and clearing the cache makes the next GetChannelFactory call build a new
        /// factory.
        /// </summary>
        private static void ChannelFactoryFaulted(object sender, EventArgs e)
        {
            var commObject = sender as ICommunicationObject;
            commObject?.Abort();
            _channelFactory = null;
        }

        /// <summary>
        /// Uses one channel per call and closes it on success. On any exception, including one from
        /// Close, the channel is aborted and the cached factory discarded before the exception is
        /// rethrown.
        /// </summary>
        static void UseChannelFactory(UseServiceDelegate<ISsoServiceImpl> codeBlock)
        {
            var proxy = (IClientChannel) GetChannelFactory().CreateChannel();
            try
            {
                codeBlock((ISsoServiceImpl)proxy);
                proxy.Close();
            }
            catch (CommunicationException)
            {
                proxy.Abort();
                _channelFactory = null;
                throw;
            }
            catch (TimeoutException)
            {
                _channelFactory = null;
                proxy.Abort();
                throw;
            }
            catch (Exception)
            {
                _channelFactory = null;
                proxy.Abort();
                throw;
            }
        }
    }
}
