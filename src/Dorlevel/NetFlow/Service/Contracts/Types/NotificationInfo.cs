using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    public class NotificationInfo
    {
        public string Subject { get; set; }


        public string Message { get; set; }

        public NotificationInfoType MessageType { get; set; }

        public string HttpLink { get; set; }
    }
}
