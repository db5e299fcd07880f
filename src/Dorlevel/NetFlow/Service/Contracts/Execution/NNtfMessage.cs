using System.Reflection;
using System;
using System.Linq;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Dorlevel.NetFlow.Service.Contracts.Settings;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    public class NNtfMessage : NWcfClientConnectDuplexBase<INNtfService, NtfCallbackHandlerBase, NNtfMessage>
    {
        #region Private Members

        private string asmTitle = string.Empty;
        /// <summary>
        /// The timer is static, so all instances share one timer; each constructor resets its
        /// settings and subscribes one more Elapsed handler.
        /// </summary>
        private static System.Timers.Timer reconnectTimer = new System.Timers.Timer();

        #endregion

        #region Private methods

        private string GetExecScopeAsmTitle()
        {
            // Read once per instance on first use and reused by every send.
            if (asmTitle.NotAssigned())
            {
                AssemblyTitleAttribute attr = (AssemblyTitleAttribute)Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), true).FirstOrDefault();
                // Used when the entry assembly has no AssemblyTitleAttribute.
                asmTitle = attr.Assigned() ? attr.Title : "Workflow Service";
            }
            return asmTitle;
        }

        /// <summary>
        /// The callback is disabled and the connection closed before the timer is armed, so the
        /// reconnect attempt starts only after the old connection has been torn down.
        /// </summary>
        private void AbortAndRetry(string errMsg)
        {
            NSingleton<NTrace>.Instance().Info("Geridönüş noktası kapatılıyor..", false);
            CallbackRef().Disable();
            NSingleton<NTrace>.Instance().Info("Bağlantı kapatılıyor..", false);
            Disconnect();
            NSingleton<NTrace>.Instance().Info(errMsg, false);
            reconnectTimer.Enabled = true;
        }

        #endregion

        #region Bind Callback

        private void cbRef_CheckAliveExpired()
        {
            AbortAndRetry(string.Format("Bağlantı noktası hatallı. {0} saniye içerisinde bağlantı denenecek...", reconnectTimer.Interval / 1000));
        }

        #endregion

        #region Bind Timer

        private void reconnectTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped before connecting, so a slow Connect cannot overlap a second attempt from
            // this timer.
            reconnectTimer.Enabled = false;
            Connect(string.Empty);
        }

        #endregion

        #region Constructor and Destructor
        public NNtfMessage()
        {
            reconnectTimer.Enabled = false;
            // One-shot timer: each AbortAndRetry gives one reconnect attempt, and it fires again
            // only if AbortAndRetry arms it again.
            reconnectTimer.AutoReset = false;
            // Example: TryConnectInSecs = 30 gives 30000 ms. The retry message divides this by
            // 1000 to show 30 seconds.
            reconnectTimer.Interval = TimeSpan.FromSeconds(NtfSettingsProvider.NtfSettings.TryConnectInSecs).TotalMilliseconds;
            reconnectTimer.Elapsed += reconnectTimer_Elapsed;
        }

        #endregion

        #region Protected methods

        protected override NtfCallbackHandlerBase CreateCallback()
        {
            // Only the newest handler should stay active, so any previous one is disabled before
            // it is replaced.
            if (CallbackRef().Assigned()) CallbackRef().Disable();

            NotificationCallbackHandler notificationCallback = new NotificationCallbackHandler();
            // An expired alive check triggers AbortAndRetry, which sets off the
            // disconnect-and-reconnect cycle.
            notificationCallback.CheckAliveExpired += cbRef_CheckAliveExpired;
            return notificationCallback;
        }

        protected override void BeforeDisconnect()
        {
            if (CallbackRef().Assigned()) CallbackRef().Disable();
        }

        protected override string GetEndPointAddress()
        {
            return WFServiceSettingsProvider.GlobalSettings.NtfServiceAddr;
        }

        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return "Bilgilendirme servisi bağlantı noktası bilgisi bulunamadı.";
        }

        protected override string Msg_ServiceClosed()
        {
            return "Bilgilendirme servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceClosing()
        {
            return "Bilgilendirme servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "Bilgilendirme servis bağlantısında hata..";
        }

        #endregion

        #region Public methods

        public NServiceCallResult BroadCast(string messageBody, int senderSSOID)
        {
            // The success delegate returns a default result. The error delegate returns
            // ExecutionFailed with the exception message.
            NServiceCallResult result = null;
            Call(proxy => { proxy.BroadCast(messageBody, GetExecScopeAsmTitle(), senderSSOID, false); result = new NServiceCallResult(); }
                , error => result = new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.ExecutionFailed,
                    CallStatusText = error.Message
                });
            return result;
        }

        public NServiceCallResult SendToGroup(string messageBody, int senderSSOID, string groupName)
        {
            NServiceCallResult result = null;
            Call(proxy => { proxy.SendToGroup(messageBody, GetExecScopeAsmTitle(), senderSSOID, groupName, false); result = new NServiceCallResult(); }
                , error => result = new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.ExecutionFailed,
                    CallStatusText = error.Message
                });
            return result;
        }

        public NServiceCallResult SendToUser(string messageBody, int senderSSOID, string clientID)
        {
            NServiceCallResult result = null;
            Call(proxy => { proxy.SendToUser(messageBody, GetExecScopeAsmTitle(), senderSSOID, clientID, false); result = new NServiceCallResult(); }
                , error => result = new NServiceCallResult
                {
                    CallStatus = NServiceCallStatus.ExecutionFailed,
                    CallStatusText = error.Message
                });
            return result;
        }

        #endregion
    }
}
