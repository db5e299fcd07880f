/*
 * Defines the WCF duplex contract for a notification service: a message-type enum, the service
 * operations clients call, and the callback operations the service calls back on. Send operations
 * are one-way, while subscription, message retrieval, removal and ping return results.
 * SessionMode.Required ties each callback channel to one client session.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Dorlevel.Services.NtfService.Contracts.DTO;

namespace Dorlevel.Services.NtfService.Contracts
{
    [DataContract]
    public enum NtfMessageType
    {
        [EnumMember]
        BroadCast = 0,

        [EnumMember]
        ToGroup = 1,

        [EnumMember]
        ToUser = 2,

        /// <summary>
        /// These aliases share the values of the marked members, so Notification and User both
        /// equal ToUser (2).
        /// </summary>
        Broadcast = BroadCast,
        Group = ToGroup,
        User = ToUser,
        Notification = ToUser
    }

    [ServiceContract(SessionMode = SessionMode.Required,
                           CallbackContract = typeof(INNtfServiceCallback))]
    public interface INNtfService
    {
        /// <summary>
        /// One-way calls return as soon as the message is sent, so senders get no result or service
        /// fault.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void BroadCast(string messageBody, string senderApp, int senderSSOID, bool secure = false, DateTime? expireDatetime = null);

        [OperationContract(IsOneWay = true)]
        void SendToGroup(string messageBody, string senderApp, int senderSSOID, string groupName, bool secure = false, DateTime? expireDatetime = null);

        [OperationContract(IsOneWay = true)]
        void SendToUser(string messageBody, string senderApp, int senderSSOID, string clientID, bool secure = false);

        /// <summary>
        /// Request-reply, so the client waits for the returned string and the timeout out-value.
        /// </summary>
        [OperationContract]
        string Subscribe(string subscriberInfo, out int clientValidationTimeoutSecs);

        [OperationContract]
        List<NtfMessagesDTO> GetMessages(int ssoUserID, List<string> userGroups, DateTime? afterDT = null);

        [OperationContract]
        bool RemoveMessages(List<int> idList, out string error);

        [OperationContract]
        string Ping();
    }

    public interface INNtfServiceCallback
    {
        /// <summary>
        /// Sent one-way from the service to the subscribed client over its session.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SetMessage(NtfMessage message);

        [OperationContract(IsOneWay = true)]
        void IsAlive();
    }
}
