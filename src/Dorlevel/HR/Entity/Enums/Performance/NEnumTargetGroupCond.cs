using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Hedef Grubu - Koşullar
    /// </summary>
    public class NEnumTargetGroupCond : NEnumStringType<TargetGroupCondEnum>
    {

    }
}
