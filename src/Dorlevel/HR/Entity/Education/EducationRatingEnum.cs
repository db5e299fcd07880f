using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// default(EducationRatingEnum) is None, whose NDBValue is the letter "Y".
	/// </summary>
	public enum EducationRatingEnum
	{
		[NDBValue("Y")]
		[HRDisplayName(LangEducation.None)]
		None = 0,

		[NDBValue("P")]
		[HRDisplayName(LangEducation.Score)]
		Score = 1
	}
}
