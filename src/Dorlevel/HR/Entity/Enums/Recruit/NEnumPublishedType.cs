using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// İlan Olarak Yayınla Enum
    /// </summary>
    public class NEnumPublishedType : NEnumStringType<PublishedTypeEnum>
    {
    }
}
