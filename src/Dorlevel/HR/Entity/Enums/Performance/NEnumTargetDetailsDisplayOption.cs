using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Hedef Detayları Gösterim Seçeneği
    /// </summary>
    public class NEnumTargetDetailsDisplayOption : NEnumStringType<TargetDetailsDisplayOptionEnum>
    {

    }
}
