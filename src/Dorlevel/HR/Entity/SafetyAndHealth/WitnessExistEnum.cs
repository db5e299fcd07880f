using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Şahid durumu
    /// </summary>
    public enum WitnessExistEnum
    {
        /// <summary>
        /// Enum value for witness status
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IaExists)]
        [NDBValue("E")]
        IaExists = 'E',

        /// <summary>
        /// Enum value for witness status
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangSafetyAndHealth.IaNotExist)]
        IaNotExist = 'H'
    }
}
