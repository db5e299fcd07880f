using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Prim ödeme durumu enum tipi
    /// </summary>
    public enum PremiumPayingStatusEnum
    {
        /// <summary>
        /// Primi ödeyerek sonlandı
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangSafetyAndHealth.IaPremiumPaying)]
        Ended = 'S',


        /// <summary>
        /// Primi ödemeyerek sonlandı
        /// </summary>
        [NDBValue("D")]
        [HRDisplayName(LangSafetyAndHealth.IaNotPremiumPaying)]
        NotEnded = 'D'
    }
}
