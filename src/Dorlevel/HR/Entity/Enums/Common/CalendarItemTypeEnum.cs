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
        EducationPlanAndNotReal,
        /// <summary>
        /// Planlayıcının yeni eğitim planı için kendi görevi
        /// </summary>
        [NDBValue((short)5)]
        Task = 5,
        /// <summary>
        /// Kullanıcının takvime eklediği kendi kaydı
        /// </summary>
        [NDBValue((short)6)]
        Personal = 6,
        /// <summary>
        /// İptal edilen eğitim planının takvim kaydı
        /// </summary>
        [NDBValue((short)7)]
        ClosedPlan = 7
    }
}
