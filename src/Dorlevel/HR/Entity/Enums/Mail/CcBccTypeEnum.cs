using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Mail onay Cc Bcc tipi
    /// </summary>
    public enum CcBccTypeEnum
    {
        /// <summary>
        /// Mail Template
        /// </summary>
        [HRDisplayName(LangRecruit.MailTemplate)]
        MailTemplate = 1,

        /// <summary>
        /// Onay
        /// </summary>
        [HRDisplayName(LangCommon.Approve)]
        Approval = 2,
        /// <summary>Çalışan ve amirine giden onay e-postaları</summary>
        [HRDisplayName(LangHRCommon.EmployeeAndSupervisor)]
        EmployeeAndSupervisor = 3,
        /// <summary>the employee's own B2E change mails</summary>
        InsertEmployee = 4
    }
}
