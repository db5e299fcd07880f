/*
 * Mail template kinds, each tagged with a display-name resource key taken from the employee or
 * common HR resources.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum MailTemplateTypeEnum
    {
        [HRDisplayName(LangEmployee.NewApplication)]
        Application = 1,

        [HRDisplayName(LangEmployee.InterviewInvitation)]
        InterviewInvitation = 2,

        /// <summary>
        /// Value 3 is skipped, so casting 3 to this enum gives an unnamed value.
        /// </summary>
        [HRDisplayName(LangEmployee.ApplicationReject)]
        ApplicationReject = 4,
        /// <summary>
        /// Çalışana izin bilgilendirme maili
        /// </summary>
        [HRDisplayName(LangHRCommon.LeaveInfoMail)]
        LeaveInfo = 5,
        /// <summary>Özet maili: çalışana anket ataması bildirimi</summary>
        [HRDisplayName(LangHRCommon.SummaryMail)]
        Ozet = 6
    }
}
