using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Display names come from two resource classes: Certificate and Language use LangEmployee, the
	/// rest use LangEducation.
	/// </summary>
	public enum PrerequisitSubjectEnum
	{
		[NDBValue("S")]
		[HRDisplayName(LangEducation.ExamParticipation)]
		ExamParticipation = 0,

		[NDBValue("E")]
		[HRDisplayName(LangEducation.EducationParticipation)]
		EducationParticipation = 1,

		[NDBValue("R")]
		[HRDisplayName(LangEmployee.Certificate)]
		Certificate = 2,

		[NDBValue("Y")]
		[HRDisplayName(LangEducation.Competence)]
		Competence = 3,

		[NDBValue("D")]
		[HRDisplayName(LangEmployee.Language)]
		Language = 4
	}
}
