using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class EmailClient
    {
        /// <summary>
        /// Returns before delivery completes because the send is asynchronous. An unassigned
        /// parameter set returns without sending. Any exception while building or starting the send
        /// is logged, not thrown.
        /// </summary>
        public static void SendMail(EmailParams emailParams, string body, string subject)
        {
            try
            {
                if (!emailParams.IsAssigned)
                    return;

                var clientSmtp = new SmtpClient(emailParams.HostName)
                    {
                        Port = emailParams.Port,
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        UseDefaultCredentials = false,
                        Credentials =
                            new NetworkCredential(emailParams.UserName, EFaturaContracts.NCipherUtility.Decrypt<AesManaged>(emailParams.PassWord)),
                        EnableSsl = emailParams.EnableSsl
                    };
                var mailMessage = new MailMessage();
                // ToMail is a semicolon-separated list with empty entries dropped, so "a@x;;b@x;"
                // yields two recipients.
                foreach (var toMail in emailParams.ToMail.Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries))
                {
                    mailMessage.To.Add(toMail);
                }

                mailMessage.From = new MailAddress(emailParams.FromMail);
                mailMessage.Subject = subject;
                mailMessage.SubjectEncoding = Encoding.UTF8;
                mailMessage.Body = body;
                mailMessage.BodyEncoding = Encoding.UTF8; 

                // The client and message are disposed only when the send completes, because
                // SendAsync keeps using them after this method returns.
                clientSmtp.SendCompleted += (s, e) =>
                {
                    Client_SendCompleted(s, e);
                    clientSmtp.Dispose();
                    mailMessage.Dispose();
                };

                // This user-state string becomes the prefix of the failure log line in
                // Client_SendCompleted.
                clientSmtp.SendAsync(mailMessage,
                    subject + " e-posta gönderimi");
            }
            catch (Exception ex)
            {
                EnvelopeHelper.Instance.InsertLog("Eposta işlemleri sırasında hata oluştu:" + ex + " ");
            }
        }

        private static void Client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The cast holds because SendMail always passes a string as user state.
            var userState = (string) e.UserState;
            if (e.Error != null)
            {
                EnvelopeHelper.Instance.InsertLog(userState + " başarısız hata:" + e.Error);
            }
        }
    }

    public class EmailParams
    {
        public string HostName { get; set; }
        public string FromMail { get; set; }
        public string ToMail { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public bool EnableSsl { get; set; }
        /// <summary>
        /// Port and EnableSsl are not checked. Only the five strings must be non-empty.
        /// </summary>
        public bool IsAssigned
        {
            get
            {
                return !String.IsNullOrEmpty(HostName) && !String.IsNullOrEmpty(FromMail) &&
                       !String.IsNullOrEmpty(UserName) && !String.IsNullOrEmpty(PassWord) && !String.IsNullOrEmpty(ToMail);
            }

        }
    }
}
