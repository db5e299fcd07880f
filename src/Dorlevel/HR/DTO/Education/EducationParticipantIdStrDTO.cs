using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Approval;

namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Participant ids travel as one string together with the education code, as an approval
    /// process object.
    /// </summary>
    public class EducationParticipantIdStrDTO: IHRDTO, IApprovalProcessObject
	{
		
		public virtual string EducationParticipantIdStrList {get; set;}
		public virtual string EduCode { get; set; }

		public string ProcessDescription { get; private set; }
	}
}
