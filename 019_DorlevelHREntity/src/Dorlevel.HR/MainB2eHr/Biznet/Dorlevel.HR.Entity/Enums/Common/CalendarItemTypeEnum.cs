using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Takvimde gösterilen kayıt tiplerinin enum değerleri
    /// </summary>
    public enum CalendarItemTypeEnum
    {
        /// <summary>
        /// Event
        /// </summary>
        [NDBValue((short)0)]
        Event,

        /// <summary>
        /// Interview
        /// </summary>
        [NDBValue((short)1)]
        Interview,

        /// <summary>
        /// Education Real
        /// </summary>
        [NDBValue((short)2)]
        EducationReal,

        /// <summary>
        /// Education Plan
        /// </summary>
        [NDBValue((short)3)]
        EducationPlan,

        /// <summary>
        /// Education Plan and Not Real
        /// </summary>
        [NDBValue((short)4)]
        EducationPlanAndNotReal
    }
}
