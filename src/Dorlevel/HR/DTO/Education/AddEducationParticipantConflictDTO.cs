using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Reference;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Both flags default to false, and details is null until assigned.
    /// </summary>
    public class AddEducationParticipantConflictDTO
    {
        public bool CanAdd { get; set; }
        public bool Conflict { get; set; }

        public List<EducationPlanParticipantEntity> details {  get; set; }

    }
}
