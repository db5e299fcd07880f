using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// İstihdam Çalışmaları Enum Tipi
    /// </summary>
    public enum EmploymentWorkingEnum
    {
        /// <summary>
        /// Mevsimlik
        /// </summary>
        [NDBValue("M")]
        [HRDisplayName(LangSafetyAndHealth.Seasonal)]
        Seasonal = 'M',

        /// <summary>
        /// Daimi İşçi / Memur
        /// </summary>
        [NDBValue("D")]
        [HRDisplayName(LangSafetyAndHealth.Permanent)]
        Permanent = 'D',

        /// <summary>
        /// Geçici İşçi / Memur
        /// </summary>
        [NDBValue("G")]
        [HRDisplayName(LangSafetyAndHealth.Temporary)]
        Temporary = 'G',

        /// <summary>
        /// Diğer
        /// </summary>
        [NDBValue("Z")]
        [HRDisplayName(LangSafetyAndHealth.IaOther)]
        Other = 'Z'

    }
}
