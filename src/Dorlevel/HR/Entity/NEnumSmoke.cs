using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Sigara İçme Durumu Enum
    /// </summary>
    public class NEnumSmoke : NEnumStringType<SmokeEnum>
    {

    }
}
