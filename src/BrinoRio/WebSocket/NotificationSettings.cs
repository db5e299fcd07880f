namespace BrinoRio.WebSocket
{
    /// <summary>
    /// Bildirim servisinin ayarları: servis klasöründeki BrinoRio.Settings.json dosyasından okunur, dosya yoksa bu varsayılanlarla yazılır.
    /// Websocket sunucusu Port'ta, REST API Port + 1'de dinler.
    /// </summary>
    public class NotificationSettings
    {
        public NotificationSettings()
        {
            Port = 7575;
            DetailLog = false;
            WaitingNotificationTimeOutDay = 7;
            ClearOldExternalObjectDataDayRange = 30;
            LogoNotificationServiceUrl = "http://localhost:7577/api/Notification";
        }

        public int Port { get; set; }

        public bool DetailLog { get; set; }

        /// <summary>Oturum açan kullanıcıya gönderilecek bekleyen bildirimlerin en eski günü.</summary>
        public int WaitingNotificationTimeOutDay { get; set; }

        /// <summary>Bu günden eski harici nesne (ek) verileri temizlenir.</summary>
        public int ClearOldExternalObjectDataDayRange { get; set; }

        /// <summary>Genel duyuruların alındığı bildirim servisinin adresi.</summary>
        public string LogoNotificationServiceUrl { get; set; }
    }
}
