using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Education
{
    public class NEnumEducationPlanParticipantStatus : NEnumStringType<EducationPlanParticipantStatusEnum>
    {
    }
}
