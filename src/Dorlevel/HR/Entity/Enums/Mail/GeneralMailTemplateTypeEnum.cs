using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum GeneralMailTemplateTypeEnum
    {
        [HRDisplayName(LangEmployee.NewAnnouncementTitle)]
        NewAnnouncement = 1,

        [HRDisplayName(LangEmployee.NewDocumentTitle)]
        NewDocument,

        [HRDisplayName(LangEmployee.NewUserPasswordTitle)]
        NewUserPassword,
        // the reminder mail of the performance evaluation job (079 PerformanceEvaluationRemainder)
        [HRDisplayName(LangPerformance.PerformanceEvaluationRemainderTitle)]
        PerformanceEvaluationRemainder = 4,

        // the names the background jobs (079 AnnouncementNotification, DocumentNotification) use
        [HRDisplayName(LangEmployee.NewAnnouncementTitle)]
        Insert = NewAnnouncement,

        [HRDisplayName(LangEmployee.NewDocumentTitle)]
        DokumanGrupBildirimi = NewDocument,
        // the name the user module (CreateUserForEmployee) gives the new user's password mail
        [HRDisplayName(LangEmployee.NewUserPasswordTitle)]
        PasswordMailTemplate = NewUserPassword
    }
}
