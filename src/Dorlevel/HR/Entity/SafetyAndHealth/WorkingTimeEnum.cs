using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Çalışma zamanı enum tipi (tam, eksik gün)
    /// </summary>
    public enum WorkingTimeEnum
    {
        /// <summary>
        /// Full time
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IaFullTime)]
        [NDBValue("F")]
        IaFullTime = 'F',


        /// <summary>
        /// Part time
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IaPartTime)]
        [NDBValue("P")]
        IaPartTime = 'P',
        /// <summary>
        /// Diğer
        /// </summary>        
        [NDBValue("D")]
        [HRDisplayName(LangSafetyAndHealth.IaOther1)]
        IaOther1 = 'D'

    }
}
