using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Tespit türü Enum Tipi
    /// </summary>
    public enum DeterminationTypeEnum
    {
        /// <summary>
        /// Periyodik Muayene Ya da Görev ile 
        /// </summary>
        [NDBValue("P")]
        [HRDisplayName(LangSafetyAndHealth.IaWithPeriodicExamination)]
        IaWithPeriodicExamination = 'P',

        /// <summary>
        /// Üst Kurumla Yaptığı Yazışma Sonucu
        /// </summary>
        [NDBValue("U")]
        [HRDisplayName(LangSafetyAndHealth.IaWithUpperInstitution)]
        IaWithUpperInstitution = 'U',

        /// <summary>
        /// Meslek Hastalıkları Hastanesi
        /// </summary>
        [NDBValue("M")]
        [HRDisplayName(LangSafetyAndHealth.IaOccupationalDiseasesHospital)]
        IaOccupationalDiseasesHospital = 'M',

        /// <summary>
        /// Diğer
        /// </summary>
        [NDBValue("D")]
        [HRDisplayName(LangSafetyAndHealth.IaOther1)]
        IaOther1 = 'D'
    }
}
