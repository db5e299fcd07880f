using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Recruit Modülü Görüşme Tipi Enum
    /// </summary>
    public class NEnumInterviewType : NEnumStringType<InterviewTypeEnum>
    {

    }
}
