/*
 * Binds the generic NEnumStringType base to EducationPlanParticipantStatusEnum; every behavior
 * comes from that base.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Entity.Enums.Education
{
    public class NEnumEducationPlanParticipantStatus : NEnumStringType<EducationPlanParticipantStatusEnum>
    {
    }
}
