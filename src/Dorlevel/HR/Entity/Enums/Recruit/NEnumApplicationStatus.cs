using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Recruit Modülü Başvuru Durumu Enum
    /// </summary>
    public class NEnumApplicationStatus : NEnumStringType<ApplicationStatusEnum>
    {

    }
}
