using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// NotSubmitted is 0, so a default-initialized value reads as not submitted.
    /// </summary>
    public enum MailSendStatusEnum
    {
        [HRDisplayName(LangRecruit.NotSubmitted)]
        NotSubmitted = 0,

        [HRDisplayName(LangRecruit.Submitted)]
        Submitted = 1
    }
}
