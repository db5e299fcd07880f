using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Dorlevel.Framework.Service;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Newtonsoft.Json;

namespace Dorlevel.Services.Report.Contracts.Notification
{
    /// <summary>
    /// Rapor servisinin bildirimlerini bildirim hizmetine (NTF) ileten sınıf: mesaj, raporu isteyen kullanıcıya gönderilir.
    /// </summary>
    public static class NotificationServiceProxy
    {
        public const string SenderApp = "ReportService";

        [DataContract]
        public class NReportNotificationEntity
        {
            [DataMember]
            public string Subject { get; set; }

            [DataMember]
            public string MessageText { get; set; }

            [DataMember]
            public int? ReportOutputID { get; set; }

            [DataMember]
            public int SSOUserID { get; set; }
        }

        private class NoCallback : INNtfServiceCallback
        {
            public void SetMessage(NtfMessage message)
            {
            }

            public void IsAlive()
            {
            }
        }

        public static void SendMessage(NReportNotificationEntity entity)
        {
            string address = "net.tcp:" + NtfSettingsProvider.GlobalSettings.NtfServiceAddr;
            var factory = new DuplexChannelFactory<INNtfService>(new InstanceContext(new NoCallback()),
                NWcfServiceUtils.InitNetTCPBinding(), new EndpointAddress(address));
            INNtfService channel = factory.CreateChannel();
            try
            {
                channel.SendToUser(JsonConvert.SerializeObject(entity), SenderApp, entity.SSOUserID, entity.SSOUserID.ToString());
                ((ICommunicationObject)channel).Close();
                factory.Close();
            }
            catch
            {
                ((ICommunicationObject)channel).Abort();
                factory.Abort();
                throw;
            }
        }
    }
}
