using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// "S" and "A" mean other members in EducationCostUnitEnum, so codes only hold per enum.
	/// </summary>
	public enum ExamCostUnitEnum
	{
		[NDBValue("S")]
		[HRDisplayName(LangEducation.PerExam)]
		PerExam = 0,

		[NDBValue("A")]
		[HRDisplayName(LangEducation.PerManExam)]
		PerManExam = 1
	}
}
