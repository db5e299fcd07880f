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
        Name
    }
}
