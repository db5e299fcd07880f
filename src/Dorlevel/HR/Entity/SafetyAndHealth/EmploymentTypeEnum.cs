using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// İstihdam şekli piramit
    /// </summary>
    public enum EmploymentTypeEnum
    {
        /// <summary>
        /// Kamu Sosyal Güvenlik Kurumu
        /// </summary>
        [NDBValue("K")]
        [HRDisplayName(LangSafetyAndHealth.Public)]
        Public = 'K',


        /// <summary>
        /// Özel sosyal güvenlik kurumu
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Private)]
        [NDBValue("O")]
        Private = 'O'
    }
}
