using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum FormStatusEnum
    {
        [HRDisplayName(LangPerformance.FormCanceled), NDBValueAttribute((byte) 0)]
        Cancelled = 0,

        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.Active)]
        Active = 1,
        /// <summary>the older name of Active (EvaluationDAO)</summary>
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.Active)]
        Current = Active
    }
}
