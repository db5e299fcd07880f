using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Recruit Modülü Aday Durumu Enum
    /// </summary>
    public class NEnumCandidateStatus : NEnumStringType<CandidateStatusEnum>
    {

    }

    /// <summary>
    /// Recruit Modülü Genel Aday Durumu Enum
    /// </summary>
    public class NEnumCandidateGeneralStatus : NEnumStringType<CandidateGeneralStatusEnum>
    {

    }
}
