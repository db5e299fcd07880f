/*
 * Stores user notifications and pushes them to a duplex WCF notification service for live display.
 * Save, the party queries and SetAsRead work on NotificationEntity rows through BaseDAO.
 * SendMessageToCommet saves simple and reminder notifications and rewrites Message into a
 * '#$$#'-separated envelope, then connects and sends, either through an asynchronous delegate call
 * or inline. ConnectToService opens a fresh channel and callback on each send, and
 * _SendMessageToComet delivers by broadcast, user or group and then closes the channel. The HTML
 * templates are format strings that callers fill for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Notification;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Types;
using NHibernate.Criterion;
using Dorlevel.Framework.Entity;
using System.ServiceModel;
using Dorlevel.Framework.Core.Base;
using System.Timers;
using Dorlevel.Framework.Exceptions;
using Dorlevel.HR.DataAccess.User;

namespace Dorlevel.HR.DataAccess.Common
{
    public class NotificationDAO
    {

        /// <summary>
        /// Channel to the notification service. Each ConnectToService call on this instance
        /// replaces it, and it is closed after each send or fault.
        /// </summary>
        private INNtfService ntfService = null;
        /// <summary>
        /// Shared by all instances; only its Interval is read here, to word the fault message.
        /// </summary>
        private static System.Timers.Timer reconnectTimer = new System.Timers.Timer();
               
        /// <summary>
        /// Needs seven format arguments, {0} to {6}, in the order marked beside each part;
        /// String.Format throws FormatException when given fewer.
        /// </summary>
        public static readonly string MessageTemplate2 = @"<a class='ntfMsgLink' " + // 0-url
                                                            @"target='_blank' " +
                                                            @"href='{0}'>" +
                                                            @"<div class='tablewrapper'>" +
                                                            @"<div class='table'>" +
                                                                @"<div class='row'>" +
                                                                    @"<div class='rowspanned cell ntfImgTd'>" + // 1-party img url
                                                                        @"<img " +
                                                                        @"width='48' " + 
                                                                        @"height='48' " +
                                                                        @"class='ntfMsgImg' " +
                                                                        @"src='{1}'>" +
                                                                    @"</div>" +
                                                                    @"<div class='cell ntfMsgTxt'>" +
                                                                        @"<span " +
                                                                        @"partyid='{2}' " + // 2-partyId
                                                                        @"class='ntfPartyName'>{3}" + // 3- partyName
                                                                        @"</span>" +
                                                                        @"<span class='ntfMsgBody'>{4}" + // 4- notification content
                                                                        @"</span>" + 
                                                                    @"</div>" +
                                                                @"</div>" +
                                                                @"<div class='row'>" +
                                                                    @"<div class='empty cell'></div>" +
                                                                    @"<div class='cell ntfMsgFooter'>" +
                                                                        @"<div style='float:left'>" +
                                                                            @"<img src='{5}'>" + // 5-notification footer image
                                                                        @"</div>" +
                                                                        @"<div style='float:left' class='ntfMsgDate'>" +
                                                                        @"<span>{6}</span>" + // 6-notification date
                                                                        @"</div>" +
                                                                        @"<div class='clear'></div>" +
                                                                    @"</div>" +
                                                                @"</div>" +
                                                            @"</div>" +
                                                            @"</div>" +
                                                        @"</a>";


        /// <summary>
        /// Uses placeholders {0} to {9}, with {9} placed early in the markup, so String.Format
        /// needs ten arguments or throws FormatException. Each snooze option has a fixed integer
        /// value and a label that pairs a count with one of the unit placeholders {2} to {8}; for
        /// example, value 720 shows as 0.5 of unit {6} and 1440 as 1 of unit {5}. The buttons call
        /// the page functions dismissNotification and snoozeNotification.
        /// </summary>
        public static readonly string ReminderTemplate = @"<div " +
                                                            @"class='reminderContainer' " +
                                                            @"reminderTs='{0}'" + // 0- timestamp
                                                            @" partyId='{9}'>" + // 9- reminder target party
                                                            @"<div class='reminderTop'>" +
                                                            @"<div class='reminderMsg'>{1}</div>" + // 1- reminder content
                                                            @"<div class='reminderFooter'>" +
                                                            @"<div class='reminderDismiss'><input " +
                                                                @"id='dismissReminder' " +
                                                                @"type='button' " +
                                                                @"value='Kaldır' onclick='dismissNotification(this);' /></div>" +
                                                            @"<div class='reminderSnooze'>" +
                                                                @"<select id='snoozeSelect'>" +
                                                                    @"<option value='5' selected='selected'>5 {2}</option>" +
                                                                    @"<option value='10'>10 {2}</option>" +
                                                                    @"<option value='15'>15 {2}</option>" +
                                                                    @"<option value='30'>30 {2}</option>" +
                                                                    @"<option value='60'>1 {3}</option>" +
                                                                    @"<option value='120'>2 {4}</option>" +
                                                                    @"<option value='240'>4 {4}</option>" +
                                                                    @"<option value='480'>8 {4}</option>" +
                                                                    @"<option value='720'>0.5 {6}</option>" +
                                                                    @"<option value='1440'>1 {5}</option>" +
                                                                    @"<option value='2880'>2 {6}</option>" +
                                                                    @"<option value='4320'>3 {6}</option>" +
                                                                    @"<option value='5760'>4 {6}</option>" +
                                                                    @"<option value='10080'>1 {7}</option>" +
                                                                    @"<option value='20160'>2 {8}</option>" +
                                                                @"</select>" +
                                                                @"<input type='button' id='snoozeReminder' value='Ertele' onclick='snoozeNotification(this);' />" +
                                                            @"</div>" +
                                                            @"<div class='clear'></div></div></div></div>";

        /// <summary>
        /// Takes three arguments: the link href, the link text, then text that follows the link.
        /// </summary>
        public static readonly string ReminderMessageTemplate = @"<a href='{0}' target='_blank'>{1}</a> {2}";

        /// <summary>
        /// Receives service callbacks. It is replaced on each connect, and it is disabled around
        /// subscription and after each send.
        /// </summary>
        private NtfCallbackHandler callback = null;

        /// <summary>
        /// Set from Subscribe on every connect and shared by all instances, so it holds the key
        /// from the latest subscription of any instance.
        /// </summary>
        private static string ServerKey = "";

        /// <summary>
        /// Service address cached for the whole process. The first constructor that finds a handler
        /// on OnGettingNtfServiceAddress fills it.
        /// </summary>
        private static string _NtfServiceAddr = null;
        private static string NtfServiceAddr
        {
            get
            {
                return _NtfServiceAddr;
            }
        }

        /// <summary>
        /// Matches the signature of ConnectToService so it can run through BeginInvoke while the
        /// notification is carried on to the send step.
        /// </summary>
        public delegate CometConnectInfo CometConnectDelegate(NotificationEntity notification, NotificationTargetTypeEnum notificationTargetType);

        /// <summary>
        /// A handler must be attached before an instance is constructed; otherwise the address
        /// stays unassigned until a later construction finds one.
        /// </summary>
        public static event GettingNtfServiceAddressHandler OnGettingNtfServiceAddress;

        public NotificationDAO()
        {

            // Only the first construction with a handler present asks for the address; later
            // instances reuse the cached value.
            if (_NtfServiceAddr.NotAssigned() && OnGettingNtfServiceAddress.Assigned())
            {
                string addr = OnGettingNtfServiceAddress();
                _NtfServiceAddr = addr;
            }
        }

        /// <summary>
        /// Overwrites CreateDate and IsRead, so a new notification is always stored as unread and
        /// stamped with local time.
        /// </summary>
        public static void Save(NotificationEntity newNotification)
        {
            newNotification.CreateDate = DateTime.Now;
            newNotification.IsRead = false;

            BaseDAO.Save(newNotification);
        }

        /// <summary>
        /// Matches rows of the account that are addressed to partyId or have no EmployeeId; rows
        /// with no EmployeeId are visible to every party of the account. Example: accountId 5,
        /// partyId 12 and onlyUnReadItems true give AccountId = 5 AND (EmployeeId IS NULL OR
        /// EmployeeId = 12) AND IsRead = false.
        /// </summary>
        public static IList<NotificationEntity> GetNotificationsOfParty(int accountId, int partyId, int count = 10, bool onlyUnReadItems = false)
        {
            Conjunction conj = Restrictions.Conjunction();

            conj.Add(Restrictions.Eq("AccountId", accountId));

            Disjunction disj = Restrictions.Disjunction();
            disj.Add(Restrictions.IsNull("EmployeeId"));
            disj.Add(Restrictions.Eq("EmployeeId", partyId));

            conj.Add(disj);

            if (onlyUnReadItems)
            {
                conj.Add(Restrictions.Eq("IsRead", false));
            }

            // count limits the fetched rows. The CreateDate ordering runs in memory afterwards, so
            // it sorts the fetched rows oldest first but does not choose which rows are fetched.
            IList<NotificationEntity> notifications =
                BaseDAO.GetEntitiesByCriteria<NotificationEntity>(conj, count, false)
                                 .OrderBy(m => m.CreateDate)
                                 .ToList<NotificationEntity>();

            return notifications;
        }

        /// <summary>
        /// Both ids must match, so rows with a null EmployeeId never match here under SQL equality.
        /// Returns the first match, or null.
        /// </summary>
        public static NotificationEntity GetNotificationOfParty(int partyId, long notificationId)
        {
            Conjunction conj = Restrictions.Conjunction();

            conj.Add(Restrictions.Eq("EmployeeId", partyId));
            conj.Add(Restrictions.Eq("NotificationId", notificationId));

            IList<NotificationEntity> notification =
                BaseDAO.GetEntitiesByCriteria<NotificationEntity>(conj, 1, false);

            if (notification != null && notification.Count > 0)
                return notification[0];

            return null;
        }

        /// <summary>
        /// Any exception from the update is caught and reported as false; the in-memory IsRead and
        /// ReadDate stay set either way.
        /// </summary>
        public static bool SetAsRead(NotificationEntity notification)
        {
            try
            {
                notification.IsRead = true;
                notification.ReadDate = DateTime.Now;

                BaseDAO.Update(notification);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Completion callback for the asynchronous path. AsyncState carries the delegate itself,
        /// so EndInvoke can collect the CometConnectInfo and the send continues on the callback's
        /// thread.
        /// </summary>
        public void CometConnectDelegateCompleteHandler(IAsyncResult result)
        {
            CometConnectDelegate dlgt = (CometConnectDelegate)result.AsyncState;
            CometConnectInfo connInfo = dlgt.EndInvoke(result);
            _SendMessageToComet(connInfo.notification, connInfo.notificationTargetType);
        }

        /// <summary>
        /// Persists only Simple and Reminder notifications; other types are sent without being
        /// saved.
        /// </summary>
        public void SendMessageToCommet(NotificationEntity notification,
                                        NotificationTargetTypeEnum notificationTargetType,
                                        NotificationTypeEnum notificationType = NotificationTypeEnum.Simple,
                                        string jsFunction = "_",
                                        bool useAsyncConn = true)
        {
            if (notificationType == NotificationTypeEnum.Simple ||
                notificationType == NotificationTypeEnum.Reminder)
            {
                Save(notification);    
            }

            // Ids of zero or below are sent as '_'.
            string notificationIdString = notification.NotificationId <= 0 ? "_" : notification.NotificationId.ToString();

            // Replaces Message with the envelope type#$$#jsFunction#$$#id#$$#text, using
            // VisibleMessage when it is set. Example: notification id 42, the default jsFunction
            // '_' and VisibleMessage 'Approved' give '<type number>#$$#_#$$#42#$$#Approved'.
            notification.Message = String.Concat((int)notificationType,
                                                  "#$$#", jsFunction,
                                                  "#$$#", notificationIdString,
                                                  "#$$#", notification.VisibleMessage ?? notification.Message);

            // The async path returns before connecting. The other path connects and sends on the
            // caller's thread.
            if (useAsyncConn)
            {
                CometConnectDelegate dlgt = new CometConnectDelegate(ConnectToService);
                dlgt.BeginInvoke(notification, notificationTargetType, CometConnectDelegateCompleteHandler, dlgt);
            }
            else
            {
                ConnectToService(notification, notificationTargetType);
                _SendMessageToComet(notification, notificationTargetType);
            }

        }

        /// <summary>
        /// Sends the already-enveloped Message over the channel opened by ConnectToService, so that
        /// call must run first on this instance.
        /// </summary>
        private void _SendMessageToComet(NotificationEntity notification, NotificationTargetTypeEnum notificationTargetType)
        {
            NWcfClientUtils.CallDelegate<INNtfService> callDelegate = null;
            try
            {
                ICommunicationObject commObject = ntfService as ICommunicationObject;
                if (callDelegate == null)
                {
                    callDelegate = (INNtfService codeBlock) => {
                        try
                        {
                            // Broadcast and group sends also pass the current time. A ToUser send
                            // targets the SSO user of notification.EmployeeId, which is looked up
                            // through UserDAO and encoded before sending.
                            if (notificationTargetType == NotificationTargetTypeEnum.Broadcast)
                            {
                                ntfService.BroadCast(notification.Message, "NotificationDAO", 1, false, DateTime.Now);                     
                            }
                            else if (notificationTargetType == NotificationTargetTypeEnum.ToUser)
                            {
                                ntfService.SendToUser(notification.Message, "NotificationDAO", 1, CodeObfuscator.EncodeId(UserDAO.FetchById2(notification.EmployeeId).SsoUserId).ToString(), false);
                            }
                            else if (notificationTargetType == NotificationTargetTypeEnum.ToGroup)
                            {
                                ntfService.SendToGroup(notification.Message, "NotificationDAO", 1, notification.GroupName, false, DateTime.Now);
                            }

                            // The channel is closed right after delivery, so the next send opens a
                            // new one.
                            callback.Disable();
                            NWcfServiceUtils.CloseConnection(ntfService as ICommunicationObject);
                        }
                        catch (Exception ex)
                        {
                        }
                    };
                }
                // Runs the send delegate through SynchCall on the channel's communication object;
                // its message and error callbacks write to the console.
                NWcfClientUtils.SynchCall<INNtfService>(commObject,
                                                        callDelegate,
                                                        (message) => Console.WriteLine(message),
                                                        (error) => Console.WriteLine(error.Message),
                                                        true,
                                                        (byte)0,
                                                        true);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Disables any previous callback, then opens a new duplex channel with a fresh handler to
        /// the cached address, with SecurityMode.None.
        /// </summary>
        private CometConnectInfo ConnectToService(NotificationEntity notification, NotificationTargetTypeEnum notificationTargetType)
        {
            try
            {

                Console.WriteLine("Creating channel.");

                if(callback.Assigned())
                    callback.Disable();

                callback = new NtfCallbackHandler();
                
                string addr = NtfServiceAddr;

                Console.WriteLine(NtfServiceAddr);

                ntfService = NWcfClientUtils.GetChannelForDuplex<INNtfService, INNtfServiceCallback>(callback, addr, null, SecurityMode.None, true);
                
                (ntfService as ICommunicationObject).Faulted += new EventHandler(Program_Faulted);

                // The callback stays disabled until Subscribe returns the server key and the
                // client validation timeout. The timeout is handed to the handler before it is
                // enabled.
                callback.Disable();
                Console.WriteLine("Subscribing to host");
                int clientValidationTimeoutSecs;
                ServerKey = ntfService.Subscribe("NotificationDAO", out clientValidationTimeoutSecs);
                callback.ClientValidationTimeoutSecs = clientValidationTimeoutSecs;
                callback.Enable();
            }
            catch (Exception ex)
            {
                // Connection errors are only logged. The method still returns the info, so the
                // send step runs against whatever channel is set.
                Console.WriteLine("Error connecting to NTF Service:");
                Console.WriteLine(ex.Message);
            }

            return new CometConnectInfo { notification = notification, notificationTargetType = notificationTargetType };

        }


        private void callback_CheckAliveExpired()
        {
            AbortAndRetry(string.Format("Channel is faulted. Trying to reconnect in {0} secs...", reconnectTimer.Interval / 1000));
        }

        /// <summary>
        /// Reports the delay as reconnectTimer.Interval converted from milliseconds to seconds; for
        /// example, 30000 gives 30.
        /// </summary>
        private void Program_Faulted(object sender, EventArgs e)
        {
            AbortAndRetry(string.Format("Channel is faulted. Trying to reconnect in {0} secs...", reconnectTimer.Interval / 1000));
        }

        /// <summary>
        /// Disables the callback, closes the channel and logs the message; it does not open a new
        /// connection itself.
        /// </summary>
        private void AbortAndRetry(string errMsg)
        {
            callback.Disable();
            NWcfServiceUtils.CloseConnection(ntfService as ICommunicationObject);
            Console.WriteLine(errMsg);
        }
    }


    /// <summary>
    /// Handler for messages that the service pushes back; it writes each message's user id, type,
    /// sender and body to the console.
    /// </summary>
    class NtfCallbackHandler : NtfCallbackHandlerBase
    {
        protected override void DoSetMessage(NtfMessage message)
        {
            string strFormat = "111111Message received from userID : {0}" + Environment.NewLine + "Type is : {1}" + Environment.NewLine + "Sender is : {2}" +
                Environment.NewLine + "with body : {3}" + Environment.NewLine;

            string mesaj = String.Format(strFormat, message.SSOUserID, message.MsgType.ToString(), message.SenderTag, message.Message);
            Console.WriteLine(mesaj);
        }
    }

    /// <summary>
    /// Carries the notification and its target type from ConnectToService, through EndInvoke, to
    /// the send step.
    /// </summary>
    public class CometConnectInfo
    {
        public NotificationEntity notification { get; set; }

        public NotificationTargetTypeEnum notificationTargetType { get; set; }
    }

}
