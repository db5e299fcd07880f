using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum ProcessEnum
    {
        [NDBValueAttribute(1), HRDisplayName(LangPerformance.DefineTarget)]
        DefineTarget = 1,

        [HRDisplayName(LangPerformance.SpecifyEvaluativePeople), NDBValueAttribute(2)]
        SpecifyEvaluativePeople = 2,

        [NDBValueAttribute(3), HRDisplayName(LangPerformance.Evaluation)]
        Evaluation = 3,

        [HRDisplayName(LangPerformance.Approval), NDBValueAttribute(4)]
        Approval = 4,

        /// <summary>
        /// Ara değerlendirme
        /// </summary>
        [NDBValueAttribute(5), HRDisplayName(LangPerformance.InterimEvaluationProcess)]
        InterimEvaluation = 5
    }
}
