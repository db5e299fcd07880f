using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Types;
using System;
using System.Linq;
using System.ServiceModel;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    public class NotificationCallbackHandler: NtfCallbackHandlerBase
    {
        /// <summary>
        /// Writes the received message's user ID, type, sender and body to the trace at Info level.
        /// The values are only placed into the text.
        /// </summary>
        protected override void DoSetMessage(NtfMessage message)
        {
            string msg = "Message received from userID : {0}" + System.Environment.NewLine + "Type is : {1}" +
                               System.Environment.NewLine + "Sender is : {2}" + System.Environment.NewLine +
                               "with body : '{3}'" + System.Environment.NewLine;

            var infoMsg = String.Format(msg, message.SSOUserID, message.MsgType, message.SenderTag, message.Message);
            NTrace.Instance().Info(infoMsg, false);
        }
    }
}
