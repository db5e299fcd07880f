using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E
{
    /// <summary>
    /// Wraps AuthorizationEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumAuthorization : NEnumStringType<AuthorizationEnum>
    {

    }
}
