using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Hedef Grubu - Obje Tipi
    /// </summary>
    public class NEnumTargetGroupObjectType : NEnumStringType<TargetGroupObjectTypeEnum>
    {

    }
}
