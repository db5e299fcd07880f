using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Codes are single letters chosen per member, so a new member needs an unused letter, not the
	/// next number.
	/// </summary>
	public enum PrerequisitCriteriaEnum
	{
		[NDBValue("A")]
		[HRDisplayName(LangEducation.Owning)]
		Owning = 0,

		[NDBValue("M")]
		[HRDisplayName(LangEducation.NotOwning)]
		NotOwning = 1,

		[NDBValue("Z")]
		[HRDisplayName(LangEducation.MinScore)]
		MinScore = 2,

		[NDBValue("K")]
		[HRDisplayName(LangEducation.MaxScore)]
		MaxScore = 3
	}
}
