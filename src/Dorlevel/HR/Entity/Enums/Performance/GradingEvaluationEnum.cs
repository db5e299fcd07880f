using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum GradingEvaluationEnum
    {
        [HRDisplayName(LangPerformance.PersonBased)]
        PersonBased = 1,

        [HRDisplayName(LangPerformance.GoalGroupBased)]
        GoalGroupBased,

        /// <summary>
        /// İsimle derecelendirme (puan ve skala girilmez)
        /// </summary>
        [HRDisplayName(LangPerformance.Name)]
        Name,
        /// <summary>üç harf notuyla derecelendirilen ana dönem (yeni ana dönemin varsayılanı)</summary>
        [HRDisplayName(LangPerformance.ThreeLetterGrading)]
        ThreeLetters = 4,
        /// <summary>derece (harf) kalemleriyle notlanan form</summary>
        [HRDisplayName(LangPerformance.GradeBased)]
        Grading = 5,
        /// <summary>puanla notlanan form</summary>
        [HRDisplayName(LangPerformance.Score)]
        Score = 6
    }
}
