/*
 * Keeps one duplex channel to the NTF service and forwards its messages to SignalR clients of
 * NtfHub. ConnectToService builds a callback handler and channel, subscribes, then marks the
 * manager ready and starts a 5-second timer that pushes IsReady to every hub client. A channel
 * fault, a keep-alive expiry or a failed connect goes through Disconnect and a one-shot reconnect
 * timer, which calls ConnectToService again. Hub connections are kept in a locked list of
 * connection, group and user entries, which SendMessage uses to choose recipients by message type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SignalR;
using SignalR.Hubs;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Settings;
using System.Timers;
using System.Web;

namespace Dorlevel.Services.NtfService.Comet.Notification
{
    public static class NtfClientManager
    {
        private static INNtfService ntfService = null;
        /// <summary>
        /// Every read and write of this list takes a lock on the list itself.
        /// Internal_GetConnections is lazy, so callers must materialize its result while the lock
        /// is still held.
        /// </summary>
        private static List<ConnectionInfo> UserConnections = new List<ConnectionInfo>();
        /// <summary>
        /// One-shot retry timer, started by AbortAndRetry and by a failed ConnectToService.
        /// </summary>
        private static Timer reconnectTimer = new Timer();
        private static NtfCallbackHandler callback = null;
        private static string ServerKey = "";
        private static Timer statusTimer = new Timer();
        /// <summary>
        /// True only from a successful Subscribe until the next Disconnect; clients see it through
        /// updateCometStatus.
        /// </summary>
        private static bool IsReady { get; set; }

        private static void CurrentDomain_DomainUnload(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.DomainUnload -= new EventHandler(CurrentDomain_DomainUnload);
            Disconnect();
            NTrace.Instance().Dispose();
        }

        private static void callback_CheckAliveExpired()
        {
            AbortAndRetry();
        }

        private static void NtfClientManager_Faulted(object sender, EventArgs e)
        {
            AbortAndRetry();
        }

        private static void NtfClientManager_Closed(object sender, EventArgs e)
        {
            NTrace.Instance().Info("NTF Service connection is closed.");
        }

        private static void NtfClientManager_Closing(object sender, EventArgs e)
        {
            NTrace.Instance().Info("Closing NTF Service connection...");
        }

        private static void reconnectTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // With AutoReset off the timer fires once; a failed ConnectToService enables it again,
            // which starts a full new interval.
            reconnectTimer.Enabled = false;
            ConnectToService();
        }

        static NtfClientManager()
        {
            AppDomain.CurrentDomain.DomainUnload += new EventHandler(CurrentDomain_DomainUnload);
            reconnectTimer.Enabled = false;
            reconnectTimer.AutoReset = false;
            // The retry delay comes from settings, e.g. TryConnectInSecs of 10 gives 10000 ms.
            reconnectTimer.Interval = TimeSpan.FromSeconds(NtfSettingsProvider.NtfSettings.TryConnectInSecs).TotalMilliseconds;
            reconnectTimer.Elapsed += new ElapsedEventHandler(reconnectTimer_Elapsed);
            statusTimer.Enabled = false;
            statusTimer.AutoReset = true;
            // Repeats every 5000 ms but is enabled only after a successful subscribe and disabled
            // again by Disconnect.
            statusTimer.Interval = TimeSpan.FromSeconds(5.0).TotalMilliseconds;
            statusTimer.Elapsed += new ElapsedEventHandler(statusTimer_Elapsed);
        }

        private static IHubContext GetHubContext()
        {
            return GlobalHost.ConnectionManager.GetHubContext<NtfHub>();
        }

        private static void Send(NtfMessage message)
        {
            // For notifications, ReceiverID is read as a numeric user id, and every connection
            // registered for that user gets the message; with no registered connection nothing is
            // sent.
            var connections = GetConnectionIDs(Convert.ToInt32(message.ReceiverID));
            if (connections.NotAssigned()) return;
            foreach (var connection in connections)
            {
                // Clients[connection] addresses a single SignalR connection, and addNotification
                // is the client-side method invoked dynamically.
                var client = GetHubContext().Clients[connection];
                if (client != null) client.addNotification(message);
            }
        }

        private static void BroadcastGroup(NtfMessage message)
        {
            var connections = GetConnectionIDs(message.ReceiverID);
            if (connections.NotAssigned()) return;
            foreach (var connection in connections)
            {
                var client = GetHubContext().Clients[connection];
                if (client != null) client.addNotification(message);
            }
        }

        private static void BroadcastAll(NtfMessage message)
        {
            // Reaches every connected hub client, registered in UserConnections or not.
            GetHubContext().Clients.addNotification(message);
        }

        private static void statusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            UpdateClientsForCometStatus();
        }

        private static void UpdateClientsForCometStatus()
        {
            // Also called from Disconnect, so clients learn of a lost service at once rather than
            // on the next status tick.
            GetHubContext().Clients.updateCometStatus(IsReady);
        }

        internal static void SendMessage(NtfMessage message)
        {
            // Message types other than these three are dropped without any notice.
            switch (message.MsgType)
            {
                case NtfMessageType.Broadcast: BroadcastAll(message); break;
                case NtfMessageType.Group: BroadcastGroup(message); break;
                case NtfMessageType.Notification: Send(message); break;
            }
        }

        #region Connection Mapping Functions

        private class ConnectionInfo
        {
            public string ConnectionID = string.Empty;
            public string GroupName = string.Empty;
            public int UserID;
        }

        /// <summary>
        /// An empty groupName matches every group, otherwise groups compare case-insensitively;
        /// userID and connectionID narrow the match only when assigned. E.g. ("", "Sales", null)
        /// yields every connection in group "sales" for any user. The query runs only when
        /// enumerated.
        /// </summary>
        private static IEnumerable<ConnectionInfo> Internal_GetConnections(string connectionID,
            string groupName, int? userID)
        {
            return UserConnections.Where(c =>
            {
                var result = groupName.NotAssigned() ||
                             c.GroupName.Equals(groupName,
                                                StringComparison.InvariantCultureIgnoreCase);
                if (userID.Assigned())
                    result = result && c.UserID == userID.Value;
                if (connectionID.Assigned())
                    result = result && c.ConnectionID == connectionID;
                return result;
            });
        }

        private static ConnectionInfo Internal_GetConnection(string connectionID, string groupName,
            int userID)
        {
            // Returns the first entry matching all given fields, or null when none does.
            return Internal_GetConnections(connectionID, groupName, userID).FirstOrDefault();
        }

        private static IEnumerable<string> GetConnectionIDs(int userID)
        {
            lock (UserConnections)
            {
                // ToList copies the IDs inside the lock, so the caller enumerates a snapshot
                // unaffected by later registrations or removals.
                return Internal_GetConnections(string.Empty, string.Empty, userID).Select(c => c.ConnectionID).ToList();
            }
        }

        private static IEnumerable<string> GetConnectionIDs(string groupName)
        {
            lock (UserConnections)
            {
                return Internal_GetConnections(string.Empty, groupName, null).Select(c => c.ConnectionID).ToList();
            }
        }

        #endregion Connection Mapping Functions
        #region Connection Management

        /// <summary>
        /// Shared by channel faults and callback keep-alive expiry: tears down the channel, then
        /// waits one reconnect interval before ConnectToService runs.
        /// </summary>
        private static void AbortAndRetry()
        {
            Disconnect();
            NTrace.Instance().Info(string.Format("NTF Service channel is faulted. Trying to reconnect in {0} secs...", reconnectTimer.Interval / 1000.0));
            reconnectTimer.Enabled = true;
        }

        public static void ConnectToService()
        {

            try
            {
                // There is no current HTTP context when this runs from the timer thread, so
                // RootPath keeps whatever value it had.
                if (HttpContext.Current.Assigned())
                    NTrace.RootPath = HttpContext.Current.Server.MapPath("~");
                NTrace.TraceSettings = NtfSettingsProvider.NtfSettings.TraceSettings;
                var serverAddress = "net.tcp:" + NtfSettingsProvider.GlobalSettings.NtfServiceAddr;
                NTrace.Instance().Info("Creating channel...");
                if (callback.Assigned())
                    callback.Disable();
                callback = new NtfCallbackHandler();
                callback.CheckAliveExpired += new NtfCallbackHandler.CheckAliveExpiredHandler(callback_CheckAliveExpired);
                // Closes any earlier channel before a new one is made; the new callback is already
                // in the field, so Disconnect disables it rather than the old one.
                Disconnect();
                ntfService = NWcfClientUtils.GetChannelForDuplex<INNtfService, INNtfServiceCallback>(callback, serverAddress, null, SecurityMode.None, true);
                (ntfService as ICommunicationObject).Closing += new EventHandler(NtfClientManager_Closing);
                (ntfService as ICommunicationObject).Closed += new EventHandler(NtfClientManager_Closed);
                (ntfService as ICommunicationObject).Faulted += new EventHandler(NtfClientManager_Faulted);
                // The callback stays disabled until Subscribe has returned the validation timeout,
                // which must be set before Enable.
                callback.Disable();
                NTrace.Instance().Info("Subscribing to host");
                int timeoutSecs;
                // Subscribe returns the server key and, through the out parameter, the timeout in
                // seconds that the callback uses for its alive checks.
                ServerKey = ntfService.Subscribe("NtfServiceClient", out timeoutSecs);
                callback.ClientValidationTimeoutSecs = timeoutSecs;
                NTrace.Instance().Info("Subscribed successfully");
                callback.Enable();
                IsReady = true;
                statusTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Error connecting to NTF Service", ex);
                // Any failure, including one during Subscribe, leads to another attempt after the
                // reconnect interval; IsReady stays false.
                reconnectTimer.Enabled = true;
            }
        }

        public static void Disconnect()
        {
            // Stopping the status timer first prevents a tick from re-announcing a ready state
            // while the channel is being closed.
            statusTimer.Enabled = false;

            IsReady = false;
            UpdateClientsForCometStatus();

            // Without a channel, repeated calls do nothing beyond sending the false status again.
            if (ntfService.NotAssigned()) return;
            callback.Disable();
            NWcfServiceUtils.CloseConnection(ntfService as ICommunicationObject);
            ntfService = null;
        }

        #endregion Connection Management

        public static void RegisterConnection(string connectionID, string groupName, int userID)
        {
            lock (UserConnections)
            {
                // An entry is added only if no entry has the same connection, group and user, so
                // one connection in two groups yields two entries.
                if (Internal_GetConnection(connectionID, groupName, userID).NotAssigned())
                    UserConnections.Add(new ConnectionInfo
                    {
                        ConnectionID = connectionID,
                        GroupName = groupName,
                        UserID = userID
                    });
            }
        }

        public static void RemoveConnection(string connectionID, string groupName, int userID)
        {
            lock (UserConnections)
            {
                // Only the entry matching all three values is removed; if there is none, the list
                // is left unchanged.
                var conn = Internal_GetConnection(connectionID, groupName, userID);
                if (conn.Assigned())
                    UserConnections.Remove(conn);
            }
        }
    }
}
