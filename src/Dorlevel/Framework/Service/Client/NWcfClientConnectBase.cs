/*
 * Manages one shared WCF client channel of contract type T for each derived singleton. The channel
 * is opened lazily and closed on demand, on Dispose, or in the finalizer. Connect,
 * CheckIfConnected and both call methods go through ConnectToService, which resolves a net.tcp
 * address, builds the channel through the overridable factory and waits for it to open. The
 * channel and its address are shared state, guarded by ConnectLock with a check both before and
 * after taking the lock. Call and AsyncCall hand the open channel to NWcfClientUtils; a failed
 * synchronous call disconnects, and a plain communication error triggers one reconnect and retry.
 */
using System;
using System.ServiceModel;
using System.Diagnostics;
using System.Threading;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Utils.Extensions;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Service.Client
{
    /// <summary>Servis sunucularina bağlanma işlemleri için ortak bir davranış sağlar.
    /// Herhangi bir servise erişim için bu sınıfı kalıt alabilirsiniz.</summary>
    [ComVisible(false)]
    public abstract class NWcfClientConnectBase<T, instanceType> : IDisposable where instanceType : new()
    {
        #region Attributes
        /// <summary>
        /// The open channel; default(T) means not connected, which is exactly what IsReady tests.
        /// </summary>
        private T wcfService = default(T);
        /// <summary>
        /// Address of the current channel, cleared whenever the channel is dropped; the Faulted
        /// handler reconnects to it.
        /// </summary>
        private string curAddress = String.Empty;
        /// <summary>
        /// Serializes opening and closing so two threads cannot build or tear down the channel at
        /// the same time.
        /// </summary>
        private object ConnectLock = new object();
        #endregion Attributes

        #region Private
        /// <summary>
        /// Both callers hold ConnectLock when calling this. It runs the BeforeDisconnect hook,
        /// closes the channel, then resets both fields. If closing throws, the error is logged and
        /// rethrown wrapped, and the fields keep their values.
        /// </summary>
        private void Internal_TryCloseConnection()
        {
            try
            {
                if (wcfService.NotAssigned())
                    return;
                #region Before Disconnect
                BeforeDisconnect();
                #endregion Before Disconnect

                NWcfServiceUtils.CloseConnection(wcfService as ICommunicationObject);
                wcfService = default(T);
                curAddress = String.Empty;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Bağlantı kapatılırken hata oluştu.", ex);
                throw new Exception("Bağlantı kapatılırken hata oluştu.", ex);
            }
        }

        private void TryCloseConnection()
        {
            // Cheap unlocked check, repeated under the lock because another thread may have closed
            // the channel in between.
            if (IsReady())
            {
                lock (ConnectLock)
                {
                    if (IsReady())
                    {
                        Internal_TryCloseConnection();
                    }
                }
            }
        }

        /// <summary>
        /// Example: an explicit "host:808/Svc" becomes "net.tcp:host:808/Svc"; with an empty
        /// argument the address comes from GetEndPointAddress instead.
        /// </summary>
        private string TryReadEndpointAddress(string endPointAddr)
        {
            try
            {
                string address = endPointAddr.Assigned() ? endPointAddr : GetEndPointAddress();
                if (!address.NotAssigned())
                {
                    if (!address.StartsWith("net.tcp:"))
                        address = "net.tcp:" + address;
                    return address;
                }
                // An empty address, or any failure while reading it, ends in the catch, which logs
                // and returns string.Empty so the caller reports no connection instead of
                // throwing.
                throw new System.OperationCanceledException();
            }
            catch
            {
                NTrace.Instance().Error(Msg_EndPointNotFoundException());
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true at once when a channel exists; otherwise builds one under the lock. If
        /// opening throws, the partial channel is closed, the state is reset and a wrapped
        /// exception is thrown.
        /// </summary>
        private bool ConnectToService(string endPointAddr = "")
        {
            if (IsReady())
                return true;
            lock (ConnectLock)
            {
                if (IsReady())
                    return true;

                Internal_TryCloseConnection();

                try
                {
                    // Set by whichever of the Opened, Closed or Faulted handlers fires, so the
                    // wait below ends once the channel has reached one of those states.
                    AutoResetEvent instanceUnloaded = new AutoResetEvent(false);
                    string address = TryReadEndpointAddress(endPointAddr);
                    if (address.NotAssigned())
                        return false;
                    curAddress = address;
                    // With a debugger attached the operation timeout is TimeSpan.MaxValue so
                    // stepping through code does not time calls out; otherwise null is passed to
                    // CreateChannel.
                    wcfService = CreateChannel(address, Debugger.IsAttached ? TimeSpan.MaxValue : (TimeSpan?)null);
                    (wcfService as ICommunicationObject).Closing += (sender, e) =>
                    {
                        NTrace.Instance().Warn(Msg_ServiceClosing());
                    };
                    (wcfService as ICommunicationObject).Closed += (sender, e) =>
                    {
                        instanceUnloaded.Set();
                        NTrace.Instance().Warn(Msg_ServiceClosed());
                    };
                    (wcfService as ICommunicationObject).Faulted += (sender, e) =>
                    {
                        instanceUnloaded.Set();
                        NTrace.Instance().Warn(Msg_ServiceFaulted());
                        // Reconnects to the address recorded for this channel.
                        ConnectToService(curAddress);
                    };
                    (wcfService as ICommunicationObject).Opened += (sender, e) =>
                    {
                        instanceUnloaded.Set();
                    };

                    (wcfService as ICommunicationObject).Open();

                    instanceUnloaded.WaitOne();
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex);
                    NWcfServiceUtils.CloseConnection(wcfService as ICommunicationObject);
                    wcfService = default(T);
                    curAddress = String.Empty;
                    throw new Exception("Error on connecting to service", ex);
                }
                return IsReady();
            }
        }

        /// <summary>
        /// Runs one synchronous call through NWcfClientUtils.SynchCall. It returns the last error
        /// its error callback saw, or null when none was reported; the caller's errorDlg is invoked
        /// for each error.
        /// </summary>
        private Exception Internal_SynchCall(NWcfClientUtils.CallDelegate<T> callDelegate, NWcfClientUtils.ErrorDelegate errorDlg, bool isDuplex, byte maxRetries, bool closeConnectionAfterCall)
        {
            Exception lastError = null;
            bool errorFree = NWcfClientUtils.SynchCall<T>(wcfService as ICommunicationObject, callDelegate, message =>
            {
                NTrace.Instance().Info(message);
            }, delegate(Exception error)
            {
                lastError = error;
                NTrace.Instance().Error(error);
                errorDlg(error);
            }, isDuplex, maxRetries, closeConnectionAfterCall);

            // A failed call drops the channel so the next CheckIfConnected builds a fresh one.
            if (!errorFree)
                Disconnect();

            return lastError;
        }

        private bool IsCommunicationException(Exception ex)
        {
            // Matches the exact types only, so derived exception types such as
            // EndpointNotFoundException return false and get no retry in Call.
            return ex.Assigned() && (typeof(CommunicationException) == ex.GetType() || typeof(CommunicationObjectFaultedException) == ex.GetType());
        }

        #endregion

        #region Virtual
        /// <summary>
        /// The default factory takes its security mode and port sharing flag from the two
        /// overridable settings below.
        /// </summary>
        protected virtual T CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            return NWcfClientUtils.GetChannel<T>(addr, operationTimeout, WcfSecurityMode(), PortSharingEnabled());
        }

        /// <summary>
        /// Looks up the address by the key the derived class supplies.
        /// </summary>
        protected virtual string GetEndPointAddress()
        {
            return NWcfServiceUtils.GetEndpointAddress(GetClientConnAddrKey());
        }

        /// <summary>
        /// Called under ConnectLock just before the channel is closed, while it is still assigned.
        /// </summary>
        protected virtual void BeforeDisconnect()
        {
            // For override
        }

        /// <summary>
        /// Port sharing is on and security is off unless a derived class overrides these two
        /// settings.
        /// </summary>
        protected virtual bool PortSharingEnabled()
        {
            return true;
        }

        protected virtual SecurityMode WcfSecurityMode()
        {
            return SecurityMode.None;
        }

        #endregion Virtual

        #region Abstract
        /// <summary>
        /// Derived classes supply the configuration key and the texts logged when no address is
        /// found and when the channel closes or faults.
        /// </summary>
        protected abstract string GetClientConnAddrKey();
        protected abstract string Msg_EndPointNotFoundException();
        protected abstract string Msg_ServiceClosing();
        protected abstract string Msg_ServiceClosed();
        protected abstract string Msg_ServiceFaulted();
        #endregion Abstract
        #region Public Members
        /// <summary>
        /// Returns the shared instance of instanceType held by NSingleton.
        /// </summary>
        public static instanceType Instance()
        {
            return NSingleton<instanceType>.Instance();
        }

        /// <summary>
        /// An empty address makes the endpoint come from configuration. Calling while already
        /// connected does nothing, even when a different address is given.
        /// </summary>
        public void Connect(string address = "")
        {
            ConnectToService(address);
        }

        /// <summary>
        /// Does nothing when no channel exists.
        /// </summary>
        public void Disconnect()
        {
            TryCloseConnection();
        }

        /// <summary>Şuanki bağlantı adresini verir. Eğer bağlı değilse yada adres tesbit edilemediyse string.Empty.</summary>
        public string EndPointAddress()
        {
            return curAddress;
        }

        /// <summary>Servis nesnesi bağlantı sonrası erişilebilir durumda ise true döndürür.</summary>
        public bool IsReady()
        {
            return wcfService.Assigned();
        }

        /// <summary>
        /// Connects on demand; returns false when no address could be resolved.
        /// </summary>
        public bool CheckIfConnected()
        {
            return IsReady() || ConnectToService("");
        }

        private class InstanceClass : NSingleton<instanceType> { }

        /// <summary>
        /// Servise senkron fonksiyon çağrısı yapıyor.
        /// </summary>
        /// <param name="callDelegate">Servise ileteceğiniz fonksiyon.</param>
        /// <param name="errorDlg">Hata durumlarında fonksiyon.</param>
        /// <param name="isDuplex">Duplex servis ise true.</param>
        /// <param name="maxRetries">Yeniden denemel sayısı.</param>
        /// <param name="closeConnectionAfterCall">Çağrı sonrası bağlantı yapılan bağlantı otomatik kapatma.</param>
        public void Call(NWcfClientUtils.CallDelegate<T> callDelegate, NWcfClientUtils.ErrorDelegate errorDlg, bool isDuplex = false, byte maxRetries = 0, bool closeConnectionAfterCall = false)
        {
            try
            {
                // When no address resolves, the call is skipped silently, without calling
                // errorDlg.
                if (!CheckIfConnected())
                    return;
                Exception lastException = Internal_SynchCall(callDelegate, errorDlg, isDuplex, maxRetries, closeConnectionAfterCall);

                // Example: if the first attempt fails with a bare CommunicationException, the
                // channel was dropped, so CheckIfConnected reopens it and the call runs once more.
                // The second result is not checked.
                if (IsCommunicationException(lastException) && CheckIfConnected())
                    Internal_SynchCall(callDelegate, errorDlg, isDuplex, maxRetries, closeConnectionAfterCall);
            }
            catch (Exception ex)
            {
                // Exceptions from connecting, including a failed open, reach errorDlg and leave
                // the client disconnected.
                errorDlg(ex);
                Disconnect();
            }
        }

        /// <summary>
        /// Servise eşzamansız fonksiyon çağrısı yapıyor.
        /// </summary>
        /// <param name="callDelegate">Servise ileteceğiniz fonksiyon.</param>
        /// <param name="errorDlg">Hata durumlarında fonksiyon.</param>
        /// <param name="ntfDlg">Bildirim durumlarında fonksiyon.</param>
        /// <param name="isDuplex">Duplex servis ise true.</param>
        /// <param name="maxRetries">Yeniden denemel sayısı.</param>
        /// <param name="closeConnectionAfterCall">Çağrı sonrası bağlantı yapılan bağlantı otomatik kapatma.</param>
        public void AsyncCall(NWcfClientUtils.CallDelegate<T> callDelegate, NWcfClientUtils.ErrorDelegate errorDlg, NWcfClientUtils.NotificationDelegate ntfDlg, bool isDuplex = false, byte maxRetries = 0, bool closeConnectionAfterCall = false)
        {
            try
            {
                if (!CheckIfConnected())
                    return;

                // Errors reported asynchronously are logged and forwarded to errorDlg; unlike in
                // Call, the channel is not disconnected here.
                NWcfClientUtils.AsyncCall<T>(wcfService as ICommunicationObject, callDelegate, message =>
                {
                    NTrace.Instance().Info(message);
                }, error =>
                {
                    NTrace.Instance().Error(error);
                    errorDlg(error);
                }, ntfDlg, isDuplex, maxRetries, closeConnectionAfterCall);
            }
            catch (Exception ex)
            {
                errorDlg(ex);
            }
        }

        /// <summary>Bağlantıyı kapatır.</summary>
        public void Dispose()
        {
            Disconnect();
            // The finalizer's disconnect is no longer needed once Dispose has run.
            GC.SuppressFinalize(this);
        }

        /// <summary>Bağlantıyı kapatır.</summary>
        ~NWcfClientConnectBase()
        {
            try
            {
                Disconnect();
            }
            catch
            {
                // Hata Internal_TryCloseConnection içinde zaten loglandı.
            }
        }
        #endregion Public Members
    }
}
