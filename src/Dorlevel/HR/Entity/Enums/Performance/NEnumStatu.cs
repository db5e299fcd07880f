using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Durum
    /// </summary>
    public class NEnumStatu : NEnumStringType<StatuEnum>
    {

    }
}
