using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	public enum ParticipantsRatingEnum
	{
		[NDBValue("Y")]
		[HRDisplayName(LangEducation.None)]
		None = 0,

		[NDBValue("S")]
		[HRDisplayName(LangEducation.Exam)]
		Exam = 1,

		[NDBValue("P")]
		[HRDisplayName(LangEducation.Score)]
		Score = 2,
        /// <summary>eğitim zorunlu: katılmak hedeftir</summary>
        [NDBValueAttribute("Z"), HRDisplayName(LangEducation.CompulsoryCoursesRating)]
        CompulsoryCoursesRating = 3,
        /// <summary>katılım oranına göre değerlendirilir</summary>
        [NDBValueAttribute("K"), HRDisplayName(LangEducation.ParticipationConditionRating)]
        ParticipationConditionRating = 4
	}
}
