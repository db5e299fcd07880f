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

        // the names the background jobs (079 AnnouncementNotification, DocumentNotification) use
        [HRDisplayName(LangEmployee.NewAnnouncementTitle)]
        Insert = NewAnnouncement,

        [HRDisplayName(LangEmployee.NewDocumentTitle)]
        DokumanGrupBildirimi = NewDocument
    }
}
