/*
 * Lists the ways participants of an education are rated. There are eight members, numbered 0 to 7.
 * Each is tied by NDBValue to its own one-letter code, and most also carry an HRDisplayName
 * resource key.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	public enum ParticipantsRatingEnum
	{
		/// <summary>
		/// None is 0, so a field of this type that was never set reads as None. Its NDBValue code
		/// is not "N", because "N" belongs to NotRequired.
		/// </summary>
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
        ParticipationConditionRating = 4,
        /// <summary>katılımcı değerlendirmesi gerekmez</summary>
        [NDBValueAttribute("N")]
        NotRequired = 5,
        /// <summary>katılımcı değerlendirmesi zorunlu</summary>
        [NDBValueAttribute("R")]
        Required = 6,
        /// <summary>katılımcı değerlendirmesi eğitim tanımında seçilir</summary>
        [NDBValueAttribute("C")]
        Configurable = 7
	}
}
