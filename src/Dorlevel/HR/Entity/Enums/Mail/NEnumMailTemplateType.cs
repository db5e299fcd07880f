using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Binds MailTemplateTypeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumMailTemplateType : NEnumStringType<MailTemplateTypeEnum>
    {
    }
}
