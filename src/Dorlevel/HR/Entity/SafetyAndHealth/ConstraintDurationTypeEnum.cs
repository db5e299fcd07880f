using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Piramit Kimlig Kısıtlı Yararlanma Toplam Süre Tipi  Enum Tipi
    /// </summary>
    public enum ConstraintDurationTypeEnum
    {
        /// <summary>
        /// Aylık
        /// </summary>
        [NDBValue("A")]
        [HRDisplayName(LangSafetyAndHealth.Month)]
        Month = 'A',

        /// <summary>
        /// Yıllık
        /// </summary>
        [NDBValue("Y")]
        [HRDisplayName(LangSafetyAndHealth.Year)]
        Year = 'Y',

        /// <summary>
        ///Belirsiz
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangSafetyAndHealth.Indefinite)]
        Indefinite = 'S',
    }
}
