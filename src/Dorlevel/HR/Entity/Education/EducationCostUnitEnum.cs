using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Members 3–5 are the per-man forms of 0–2, in the same order; letter codes can't be derived
	/// from names.
	/// </summary>
	public enum EducationCostUnitEnum
	{
		[NDBValue("G")]
		[HRDisplayName(LangEducation.PerDay)]
		PerDay = 0,

		[NDBValue("S")]
		[HRDisplayName(LangEducation.PerHour)]
		PerHour = 1,

		[NDBValue("E")]
		[HRDisplayName(LangEducation.PerEducation)]
		PerEducation = 2,

		[NDBValue("A")]
		[HRDisplayName(LangEducation.PerManDay)]
		PerManDay = 3,

		[NDBValue("D")]
		[HRDisplayName(LangEducation.PerManHour)]
		PerManHour = 4,

		[NDBValue("M")]
		[HRDisplayName(LangEducation.PerManEducation)]
		PerManEducation = 5
	}
}
