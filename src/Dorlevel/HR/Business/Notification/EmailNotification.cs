using System.Net.Mail;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.DataAccess.Mail;

namespace Dorlevel.HR.Business.Notification
{
    public class EmailNotification:HrBaseBusiness,IHrNotification
    {
        public void Send(HrNotificationDTO hrNotifyDto)
        {
            #region Mesajı Hazırla
            var defninition = new MailMessage();
            defninition.IsBodyHtml = true;
            // MailAddress throws on a malformed address, so one bad sender or receiver stops the
            // whole message.
            defninition.From = new MailAddress(hrNotifyDto.Sender);
            // Receivers must not be null; CoReceivers may be null and is then skipped.
            foreach (var item in hrNotifyDto.Receivers)
            {
                defninition.To.Add(new MailAddress(item));
            }
            if(hrNotifyDto.CoReceivers!=null)
            foreach (var coReceiver in hrNotifyDto.CoReceivers)
            {
                defninition.CC.Add(new MailAddress(coReceiver));
            }
            defninition.Subject = hrNotifyDto.Subject;
            defninition.Body = hrNotifyDto.Content;
            #endregion

            SendEmailDAO.SendEMail(defninition);
        }
    }
}
