using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Sakatlık durumu enum tipi
    /// </summary>
    public enum DisabilityStatusEnum
    {
        /// <summary>
        /// Enum value for disability status
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IaExists)]
        [NDBValue("E")]
        IaExists = 'E',

        /// <summary>
        /// Enum value for disability status
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangSafetyAndHealth.IaNotExist)]
        IaNotExist = 'H',

        /// <summary>
        /// Enum value for disability status
        /// </summary>
        [NDBValue("O")]
        [HRDisplayName(LangSafetyAndHealth.IaImmediateDeath)]
        IaImmediateDeath = 'O',

    }
}
