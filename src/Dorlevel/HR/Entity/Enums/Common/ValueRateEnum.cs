using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Kuromet formülü tipi.
    /// </summary>
    public enum ValueRateEnum
    {
        /// <summary>
        /// Sayı
        /// </summary>
        [HRDisplayName(LangEmployee.EvaluationNumberFrameWork)]
        Value = 0,
        
        /// <summary>
        /// Oran
        /// </summary>
        [HRDisplayName(LangEmployee.EvaluationRateFrameWork)]
        Rate = 1
    }
}
