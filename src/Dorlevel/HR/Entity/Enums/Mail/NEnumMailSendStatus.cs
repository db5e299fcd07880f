using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Mail Gönderim Durumu
    /// </summary>
    public class NEnumMailSendStatus : NEnumStringType<MailSendStatusEnum>
    {

    }
}
