using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Organization
{
	public class PositionCompetenceComparisonDTO : IHRDTO
	{

		[HRDisplayName(LangEmployee.QualityName)]
		public virtual string QualityName { get; set; }

		/// <summary>
		/// PositionCompetenceCode has no display label, unlike the three other properties.
		/// </summary>
		public virtual int PositionCompetenceCode { get; set; }

		[HRDisplayName(LangEmployee.PositionCompetence)]
		public virtual string PositionCompetence { get; set; }

		[HRDisplayName(LangEmployee.EmployeeCompetence)]
		public virtual string EmployeeCompetence { get; set; }
	}
}
