namespace Dorlevel.Framework.Mail.Common
{
    /// <summary>
    /// Bir e-posta istemcisi (NMail.DefaultMailClient: SMTP, NMail.ExchangeClient: Exchange) ile posta gonderir.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IMailSender
    {
        void SendMail(MailInfo message);
    }
}
