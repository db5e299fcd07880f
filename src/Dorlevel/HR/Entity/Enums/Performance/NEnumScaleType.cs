using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Ölçek Tipi
    /// </summary>
    public class NEnumScaleType : NEnumStringType<ScaleTypeEnum>
    {

    }
}
