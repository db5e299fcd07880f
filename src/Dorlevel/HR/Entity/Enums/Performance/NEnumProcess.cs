using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Performans Modülü - Performans Süreci - Yeterlilik Süreç
    /// </summary>
    public class NEnumProcess : NEnumStringType<ProcessEnum>
    {

    }
}
