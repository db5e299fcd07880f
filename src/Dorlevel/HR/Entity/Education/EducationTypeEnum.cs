using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// default(EducationTypeEnum) is PersonalDevelopment; the codes "K" and "T" aren't derived from
	/// names.
	/// </summary>
	public enum EducationTypeEnum
	{
		[NDBValue("K")]
		[HRDisplayName(LangEducation.PersonalDevelopment)]
		PersonalDevelopment = 0,

		[NDBValue("T")]
		[HRDisplayName(LangEducation.Technic)]
		Technic = 1
	}
}
