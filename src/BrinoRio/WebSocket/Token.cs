namespace BrinoRio.WebSocket
{
    /// <summary>
    /// Genel bildirim servisinin GetToken cevabı (şifresi çözülmüş JSON): GetNotifications çağrısına şifrelenerek geri gönderilen zaman damgası.
    /// </summary>
    public class Token
    {
        public string TimeStamp { get; set; }
    }
}
