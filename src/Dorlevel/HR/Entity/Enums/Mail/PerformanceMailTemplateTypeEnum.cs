using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Values 2, 3 and 5 are explicit and non-contiguous; keep them when adding members.
    /// </summary>
    public enum PerformanceMailTemplateTypeEnum
    {
        [HRDisplayName(LangPerformance.ApprovementTargetByHimself)]
        TargetConfirmByHimself = 2,

        [HRDisplayName(LangPerformance.ApprovementTagretbyEvaluator)]
        TargetConfirmByEvaluator = 3,

        [HRDisplayName(LangPerformance.EvaluatorEvaluate)]
        EvaluatorEvaluate = 5
    }
}
