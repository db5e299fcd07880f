using System;
using SignalR;
using Dorlevel.Services.NtfService.Contracts.Types;
using Dorlevel.Services.NtfService.Contracts;

namespace Dorlevel.Services.NtfService.Comet.Notification
{
    public class NtfCallbackHandler : NtfCallbackHandlerBase
    {
        protected override void DoSetMessage(NtfMessage message)
        {
            // Only Environment.NewLine sequences become HTML breaks for browser display, and a
            // null Message throws here.
            message.Message = message.Message.Replace(
                Environment.NewLine, "<br/>");
            NtfClientManager.SendMessage(message);
        }
    }
}
