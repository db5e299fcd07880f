/*
 * Supplies the WCF plumbing for a Windows service host, plus a base service and an installer built
 * on it. NWcfServiceUtils reads the net.tcp address from app settings, builds a net.tcp binding
 * with size limits lifted, and shuts a communication object down without throwing. NWindowsService
 * drives the service lifecycle: OnStart runs InitializeService (DALConfigure, address, host
 * creation, trace handlers, endpoints, behaviours), then StartService, then opens the host. OnStop
 * and OnShutdown both close the host before calling StopService. InitializeForSingleInstance lets
 * only one process per assembly GUID run, in either console or service mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO;
using System.Threading;
using System.Configuration.Install;
using System.ServiceProcess;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Settings;

namespace Dorlevel.Framework.Service
{
    /// <summary>
    /// WCF hizmetleri tarafında kullanılan işlevleri içerir
    /// </summary>
    [ComVisible(false)]
    public static class NWcfServiceUtils
    {
        /// <summary>
        /// <para>Merkez hizmetinin bağlanabilmesi için gerekli adres bilgisini döndürür</para>
        /// <para>Bu bilgi NAppSettings.ConfigurationFilename adındaki dosya içerisinden "ConnectionAddr" key'i kullanılarak elde edilir</para>
        /// <para>Desteklenen protokoller : net.tcp</para>
        /// </summary>
        /// <returns>Hizmetin barındığı (hostlandığı) adres</returns>
        public static string GetEndpointAddress()
        {
            // Uses the fixed setting key "ConnectionAddr"; derived services can pick another key
            // through the overridable instance GetEndpointAddress.
            return GetEndpointAddress("ConnectionAddr");
        }

        /// <summary>
        /// Verilen NAppSettings keyine bakarak endpoint addressi verir.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetEndpointAddress(string key)
        {
            const string nettcpproto = "net.tcp:";
            string address = NAppSettings.ReadSetting(key, "");
            if (address.NotAssigned())
                throw new Exception("Connection address not found. Error reading connection address");

            if (!address.StartsWith(nettcpproto))
                address = nettcpproto + address;

            return address;
        }

        public static void CloseConnection(ICommunicationObject connection)
        {
            if (connection.Assigned())
            {
                // Fault engelleme. Yeni seçilen combobox bağlantısında hatalar engellendi.
                try
                {
                    // Close is tried only from Opened. Created, Faulted and other states go
                    // straight to Abort, since a graceful close makes no sense there.
                    if (connection.State == CommunicationState.Opened)
                        connection.Close();
                    else
                        connection.Abort();
                }
                catch
                {
                    // If Close fails, for example on timeout or a fault during closing, Abort
                    // still tears the object down, so callers never get an exception from here.
                    connection.Abort();
                }
            }
        }

        /// <summary>
        /// All message, buffer and reader-quota limits are set to int.MaxValue, so large payloads
        /// are not rejected. ReceiveTimeout is MaxValue, so idle sessions are not dropped for lack
        /// of traffic.
        /// </summary>
        public static NetTcpBinding InitNetTCPBinding(SecurityMode mode = SecurityMode.None, bool portSharing = true)
        {
            NetTcpBinding nettcp = new NetTcpBinding(mode);
            nettcp.MaxReceivedMessageSize = int.MaxValue;
            nettcp.MaxBufferSize = int.MaxValue;
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxStringContentLength = int.MaxValue;
                quotas.MaxArrayLength = int.MaxValue;
                quotas.MaxBytesPerRead = int.MaxValue;
                quotas.MaxDepth = int.MaxValue;
                quotas.MaxNameTableCharCount = int.MaxValue;
            nettcp.ReaderQuotas = quotas;
            nettcp.ReceiveTimeout = TimeSpan.MaxValue;
            nettcp.MaxBufferPoolSize = int.MaxValue;
            nettcp.PortSharingEnabled = portSharing;
            return nettcp;
        }
    }

    /// <summary>
    /// Tüm WCF servisleri için ortak işlevleri içeren temel soyut sınıf (Abstract)
    /// </summary>
    [ComVisible(false)]
    public abstract class NWindowsService : ServiceBase
    {
        #region Variables

            /// <summary>
            /// Stays null until InitializeService runs, so Internal_Stop has to check it in case a
            /// stop arrives after a start that failed early.
            /// </summary>
            ServiceHost Host = null;
        
        #endregion

        #region Constructors

        public NWindowsService()
        {
            NTraceBase<NTraceMsgPack, NTrace>.RootPath = AppDomain.CurrentDomain.BaseDirectory;

            // GetServiceName is called from the base constructor before the derived constructor
            // body runs, so an override must not depend on fields that the derived constructor
            // sets.
            ServiceName = GetServiceName();

            CanStop = true;

            CanShutdown = true;

            CanPauseAndContinue = false;

            CanHandlePowerEvent = false;

            CanHandleSessionChangeEvent = false;

            EventLog.Log = "Application";
        }

        public delegate NTraceSettings GetTraceSettingsHandler();
        public delegate void ExecModeHandler();

        public static void InitializeForSingleInstance(string[] args, GetTraceSettingsHandler tsHnd, ExecModeHandler cmHnd, ExecModeHandler smHnd)
        {
            // GetCallingAssembly is the assembly that called this method. It must carry both
            // GuidAttribute and AssemblyTitleAttribute, or the atts[0] access throws.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetCallingAssembly();
            object[] atts = asm.GetCustomAttributes(typeof(GuidAttribute), true);
            string Id = ((GuidAttribute)atts[0]).Value;
            atts = asm.GetCustomAttributes(typeof(AssemblyTitleAttribute), true);
            string title = ((AssemblyTitleAttribute)atts[0]).Title;
            // The "Global\\" prefix makes the mutex visible across all sessions, so a console run
            // and a service run of the same assembly block each other.
            Mutex m = new Mutex(false, "Global\\" + Id);
            try
            {
                // Tracing root and settings are set before the first NTrace call below, so even
                // the already-running message uses them.
                NTraceBase<NTraceMsgPack, NTrace>.RootPath = System.IO.Path.GetDirectoryName(new Uri(asm.CodeBase).LocalPath);
                NTraceBase<NTraceMsgPack, NTrace>.TraceSettings = tsHnd();
                // WaitOne(0) tests ownership without waiting; false means another process already
                // holds the mutex, and this call only logs and returns.
                if (m.WaitOne(0, false) == false)
                {
                    NTrace.Instance().Info(string.Format("'{0}' nolu '{1}' uygulamasının bir örneği zaten çalışıyor.", Id, title), false);
                    return;
                }
                List<string> lstArgs = args.ToList();
                // "/console" is matched case-insensitively anywhere in args. Either handler runs
                // while the mutex is held, so the single-instance guard lasts as long as that
                // handler keeps running.
                if (lstArgs.Where(a => a.Equals("/console", StringComparison.InvariantCultureIgnoreCase)).Count() > 0)
                    cmHnd();
                else
                    smHnd();
            }
            finally
            {
                if (m != null)
                    m.Dispose();
            }
        }

        #endregion

        #region Event Handlers

        private void host_Closed(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Host closed.", false);
        }

        private void host_Closing(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Closing host.", false);
        }

        private void host_Opened(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Host opened, waiting for connections.", false);
        }

        private void host_Opening(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Opening host.", false);
        }

        #endregion

        #region Base Overrides

        protected abstract ServiceHost InitializeServiceHost(string address);
        protected abstract void InitializeEndpoints(ServiceHost Host, string address);
        protected abstract void InitializeBehaviours(ServiceHost Host);
        protected abstract string GetServiceName();
        protected abstract void StartService();
        protected abstract void StopService();

        #endregion

        #region Private and Protected Members

        /// <summary>
        /// The host is closed first so no new calls arrive while StopService releases the service's
        /// own resources.
        /// </summary>
        protected void Internal_Stop()
        {
            if (Host.Assigned())
                NWcfServiceUtils.CloseConnection(Host);
            StopService();
        }

        /// <summary>
        /// Virtual so a derived service can read a different setting key or build its address
        /// another way.
        /// </summary>
        protected virtual string GetEndpointAddress()
        {
            return NWcfServiceUtils.GetEndpointAddress();
        }

        protected virtual void DALConfigure()
        {

        }

        /// <summary>
        /// The order matters: DALConfigure precedes host creation, and the trace handlers are
        /// attached before Open, so the Opening and Opened events are logged.
        /// </summary>
        private void InitializeService()
        {
            DALConfigure();
            string address = GetEndpointAddress();
            NTrace.Instance().Verbose(string.Format("Address information obtained : {0}", address), false);
            NTrace.Instance().Verbose("Initializing host", false);
            Host = InitializeServiceHost(address);
            // Add Custom Event Handlers
            Host.Opening += host_Opening;
            Host.Opened += host_Opened;
            Host.Closing += host_Closing;
            Host.Closed += host_Closed;
            NTrace.Instance().Info("Service host initialized.", false);
            NTrace.Instance().Verbose(string.Format("Initializing endpoint @{0}", address), false);
            InitializeEndpoints(Host, address);
            NTrace.Instance().Info("Endpoints initialized.", false);
            InitializeBehaviours(Host);
            NTrace.Instance().Info("Behaviours set.", false);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Sealed, like OnStart and OnStop, so derived classes extend behaviour only through
        /// StartService and StopService; shutdown and stop share one path.
        /// </summary>
        protected override sealed void OnShutdown()
        {
            this.Internal_Stop();
        }

        /// <summary>
        /// StartService runs before Host.Open, so the service's own resources are ready before any
        /// client can connect.
        /// </summary>
        protected override sealed void OnStart(string[] args)
        {
            try
            {
                this.InitializeService();
                NTrace.Instance().Verbose("Starting service", false);
                this.StartService();
                Host.Open();
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Error starting service", ex, false);
                // Rethrowing after logging lets the service control manager see the start as
                // failed.
                throw;
            }
        }

        protected override sealed void OnStop()
        {
            this.Internal_Stop();
        }

        #endregion

    }

    /// <summary>
    /// Temel NWindowsService sınıfından türetilmiş hizmetleri Windows hizmeti olarak yüklemek için
    /// kullanılan sınıf
    /// </summary>
    [RunInstaller(true)]
    [ComVisible(false)]
    public abstract class NWindowsServiceInstaller : Installer
    {
        protected abstract string GetBaseServiceName();
        protected abstract string GetInstallerDescription();

        /// <summary>
        /// The constructor registers one process installer and one service installer; both abstract
        /// getters are called here during construction.
        /// </summary>
        public NWindowsServiceInstaller()
        {
            ServiceProcessInstaller serviceProcessInstaller =
                               new ServiceProcessInstaller();
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            //# Service Account Information
            serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            // Null credentials go with the LocalSystem account, which needs no user name or
            // password.
            serviceProcessInstaller.Username = null;
            serviceProcessInstaller.Password = null;
            //# Service Information
            serviceInstaller.DisplayName = GetInstallerDescription();
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            //# This must be identical to the ServiceBase name
            //# set in the constructor of the service
            serviceInstaller.ServiceName = GetBaseServiceName();
            Installers.Add(serviceProcessInstaller);
            Installers.Add(serviceInstaller);
        }
    }
}
