using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Cc, Bcc
    /// </summary>
    public class NEnumCcBcc : NEnumStringType<CcBccEnum>
    {
    }
}
