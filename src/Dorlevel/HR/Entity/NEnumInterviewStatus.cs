using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Recruit Modülü Görüşme Durumu Enum
    /// </summary>
    public class NEnumInterviewStatus : NEnumStringType<InterviewStatusEnum>
    {

    }
}
