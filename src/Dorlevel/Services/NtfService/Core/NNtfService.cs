using System;
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.DTO;


namespace Dorlevel.Services.NtfService.Core
{
    /// <summary>
    /// PerSession gives each client channel its own instance, and Multiple lets calls on it
    /// overlap. Any state shared between clients therefore lives in the static concurrent
    /// dictionary in NNtfServiceExecution.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NNtfService : INNtfService
    {
        /// <summary>
        /// This is only valid inside a service operation. The Closing and Closed handlers get the
        /// channel as sender instead.
        /// </summary>
        INNtfServiceCallback Callback => OperationContext.Current.GetCallbackChannel<INNtfServiceCallback>();

        private void NNtfServiceClient_Closed(object sender, EventArgs e)
        {
            NSingleton<NTrace>.Instance().Info("Client connection is closed & removed");
        }

        private void NNtfServiceClient_Closing(object sender, EventArgs e)
        {
            // If the channel was already dropped, for example after a failed callback, this
            // returns null and nothing is logged.
            var callbackInfo = NNtfServiceExecution.RemoveCallback(sender as INNtfServiceCallback);
            if (callbackInfo.Assigned())
            {
                NSingleton<NTrace>.Instance().Info($"Closing client connection with id '{callbackInfo.Value.Id}'...");
            }
        }

        /// <summary>
        /// The message is stored first so clients that connect later can still fetch it through
        /// GetMessages. Live delivery then goes to every subscribed callback, whatever the MsgType
        /// or ReceiverID.
        /// </summary>
        private void Internal_SendMessage(NtfMessage message, DateTime? expireDT)
        {
            //birinci öncelik database persist
            NNtfServiceExecution.PersistMessage(message, expireDT);

            //dictionary dolaşımı görece hızlı, hata olmaz diye callback içerisinde NTrace e düşmedim
            NNtfServiceExecution.CBParallelExecution(cb => { cb.SetMessage(message); });

            string infoString =
                "Type : {0}" + Environment.NewLine +
                "Sender ID : {1}" + Environment.NewLine +
                "DateTime : {2}" + Environment.NewLine +
                "ReceiverID : {3}" + Environment.NewLine;

            NSingleton<NTrace>.Instance().Verbose(string.Format(infoString, message.MsgType, message.SSOUserID,
                DateTime.Now, message.ReceiverID));
        }

        public  List<NtfMessagesDTO> GetMessages(int ssoUserID, List<string> userGroups, DateTime? afterDT = null)
        {
            return NNtfServiceExecution.GetMessages(ssoUserID, userGroups, afterDT);
        }

        public bool RemoveMessages(List<int> idList, out string error)
        {
            return NNtfServiceExecution.RemoveMessages(idList, out error);
        }

        public string Ping()
        {
            return "Pong";
        }

        public void BroadCast(string messageBody, string senderApp, int senderSSOID, bool secure = false, DateTime? expireDatetime = null)
        {
            Internal_SendMessage(new NtfMessage { Encrypted = secure, Message = messageBody, SenderTag = senderApp, SSOUserID = senderSSOID, MsgType = NtfMessageType.BroadCast }, expireDatetime);
        }

        public void SendToGroup(string messageBody, string senderApp, int senderSSOID, string groupName, bool secure = false, DateTime? expireDatetime = null)
        {
            Internal_SendMessage(new NtfMessage { Encrypted = secure, Message = messageBody, SenderTag = senderApp, SSOUserID = senderSSOID, MsgType = NtfMessageType.Group, ReceiverID = groupName }, expireDatetime);
        }

        public void SendToUser(string messageBody, string senderApp, int senderSSOID, string clientID, bool secure = false)
        {
            // User messages are stored without an expiry date. The daily cleanup skips this type,
            // so only RemoveMessages deletes them.
            Internal_SendMessage(new NtfMessage { Encrypted = secure, Message = messageBody, SenderTag = senderApp, SSOUserID = senderSSOID, MsgType = NtfMessageType.User, ReceiverID = clientID }, null);
        }

        public string Subscribe(string subscriberInfo, out int clientValidationTimeoutSecs)
        {
            ICommunicationObject communicationObject = Callback as ICommunicationObject;
            // Closing removes the channel from CallbackDict, so broadcasts and IsAlive pings stop
            // reaching it.
            communicationObject.Closing += NNtfServiceClient_Closing;
            communicationObject.Closed += NNtfServiceClient_Closed;
            return NNtfServiceExecution.Subscribe(Callback, subscriberInfo, out clientValidationTimeoutSecs);
        }
    }
}
