using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.SafetyAndHealth
{
    /// <summary>
    /// Examintaion type enum
    /// </summary>
    public enum ExaminationTypeEnum
    {
        /// <summary>
        /// Control
        /// </summary>
        [NDBValue("K")]
        [HRDisplayName(LangSafetyAndHealth.Control)]
        Control = 'K',

        /// <summary>
        /// IA
        /// </summary>
        [NDBValue("I")]
        [HRDisplayName(LangSafetyAndHealth.IndustrialAccident)]
        IndustrialAccident = 'I',

        /// <summary>
        /// Disease and injury
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangSafetyAndHealth.DiseaseAndInjury)]
        DiseaseAndInjury = 'H',

        /// <summary>
        /// Periyodik muayene (046 PeriodicExaminationDao: the company's periodic examination definition)
        /// </summary>
        [NDBValue("P")]
        [HRDisplayName(LangSafetyAndHealth.PeriodicExamination)]
        PRD = 'P',
        /// <summary>
        /// Sağlık muayenesi
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangHRCommon.HealthExamination)]
        Health = 'S',
    }
}
