/*
 * Holds the sender, the three recipient lists, the subject and the body of an HR notification as
 * plain properties. Nothing here creates the lists, so each starts as null.
 */
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Notification
{
    public class HrNotificationDTO: IHRDTO
    {
        public virtual string Sender { get; set; }
        public virtual List<string> Receivers { get; set; }
        public virtual List<string> CoReceivers { get; set; }
        public virtual List<string> Bcc { get; set; }
        public virtual string Subject { get; set; }
        public virtual string Content { get; set; }

    }
}
