using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Core;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // The notification service (065 NNtfService): an application sends a message (to everyone, a group or a user); the
    // service stores it first (NTFMESSAGES) and then pushes it to the subscribed clients; a client asks for its messages.
    [Collection("PostgreSQL")]
    public class NtfServiceTests
    {
        [Fact]
        public void BroadcastMessageIsGivenToAUserAskingForHisMessages()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            DateTime since = DateTime.Now.AddMinutes(-1);
            string text = "Duyuru " + Guid.NewGuid().ToString("N");
            new NNtfService().BroadCast(text, "HR", 7);

            var messages = new NNtfService().GetMessages(31, new List<string>(), since);

            var message = messages.Single(m => m.MessageContent.Message == text);
            Assert.Equal(NtfMessageType.BroadCast, message.MessageType);
            Assert.Equal("HR", message.MessageContent.SenderTag);
        }

        [Fact]
        public void UserAndGroupMessagesGoOnlyToTheirReceivers()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            DateTime since = DateTime.Now.AddMinutes(-1);
            string toUser = "Kişiye " + Guid.NewGuid().ToString("N");
            string toGroup = "Gruba " + Guid.NewGuid().ToString("N");
            var service = new NNtfService();
            service.SendToUser(toUser, "HR", 7, "41");
            service.SendToGroup(toGroup, "HR", 7, "IK");

            var forUser41 = service.GetMessages(41, new List<string>(), since).Select(m => m.MessageContent.Message).ToList();
            var forUser42InGroup = service.GetMessages(42, new List<string> { "IK" }, since).Select(m => m.MessageContent.Message).ToList();

            Assert.Contains(toUser, forUser41);
            Assert.DoesNotContain(toGroup, forUser41);
            Assert.Contains(toGroup, forUser42InGroup);
            Assert.DoesNotContain(toUser, forUser42InGroup);
        }
    }
}
