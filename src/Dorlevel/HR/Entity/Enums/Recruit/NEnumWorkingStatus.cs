using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Çalışma Şekli Enum
    /// </summary>
    public class NEnumWorkingStatus : NEnumStringType<WorkingStatusEnum>
    {

    }
}
