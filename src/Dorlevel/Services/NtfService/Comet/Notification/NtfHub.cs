using System.Collections.Generic;
using SignalR;
using SignalR.Hubs;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Services.NtfService.Comet.Notification
{
    /// <summary>
    /// Clients address the hub by this fixed name, so renaming the class does not change it.
    /// </summary>
    [HubName("NtfHub")]
    public class NtfHub : Hub
    {
        public void SubscribeToGroup(string groupName, int ssoUserID)
        {
            // Joining the SignalR group lets broadcasts to groupName reach this connection; the
            // manager then records it against the user.
            Groups.Add(Context.ConnectionId, groupName);
            NtfClientManager.RegisterConnection(Context.ConnectionId, groupName, ssoUserID);
        }

        public void UnsubscribeFromGroup(string groupName, int ssoUserID)
        {
            Groups.Remove(Context.ConnectionId, groupName);
            NtfClientManager.RemoveConnection(Context.ConnectionId, groupName, ssoUserID);
        }
    }
}
