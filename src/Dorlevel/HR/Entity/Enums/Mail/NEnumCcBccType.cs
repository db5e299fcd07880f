using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Cc, Bcc tipi
    /// </summary>
    public class NEnumCcBccType : NEnumStringType<CcBccTypeEnum>
    {
    }
}
