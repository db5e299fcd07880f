using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Max Kullanım Kontrol Seçimi : Enum
    /// </summary>
    public enum MaxUsageControlEnum
    {
        /// <summary>
        /// Uygun
        /// </summary>
        [NDBValue(1)]
        Appropriate = 1,

        /// <summary>
        /// Yetersiz
        /// </summary>
        [NDBValue(4)]
        Below = 4,


        /// <summary>
        /// Aşıldı
        /// </summary>
        [NDBValue(2)]
        Over = 2,

        /// <summary>
        /// Uygun Devamsızlık Tipi Yok
        /// </summary>
        [NDBValue(3)]
        NoAppropriateAbsenceType = 3,
        /// <summary>İzin tipinin azami gün sayısı aşıldı (uyarı)</summary>
        [NDBValueAttribute(5)]
        MaximumDayCount = 5,
        /// <summary>İkinci kullanım sayısı sınırı (uyarı türüne göre uyarır ya da durdurur)</summary>
        [NDBValueAttribute(6)]
        MaxCount2 = 6,
        /// <summary>Üçüncü kullanım sayısı sınırı (uyarı türüne göre uyarır ya da durdurur)</summary>
        [NDBValueAttribute(7)]
        MaxCount3 = 7,
        /// <summary>İzin hiç alınamaz: açıklama gösterilir, işlem durur</summary>
        [NDBValueAttribute(8)]
        Pass = 8,
        /// <summary>Günlük / dönem azamisi aşıldı (uyarı türüne göre)</summary>
        [NDBValueAttribute(9)]
        Daily = 9,
        /// <summary>Bu türden kullanım hakkı kalmadı</summary>
        [NDBValueAttribute(10)]
        AnyUsageLeft = 10,
        /// <summary>Bakiyeden bağımsız azami aşıldı (uyarı türüne göre)</summary>
        [NDBValueAttribute(11)]
        RegardlessUsageLeft = 11,
        /// <summary>Bakiye kalmışken azami aşıldı (uyarı türüne göre)</summary>
        [NDBValueAttribute(12)]
        HasLeftBalance = 12,
        /// <summary>Toplu izin: çalışanın azami kullanımı talebi kısıtlar, onay istenir</summary>
        [NDBValueAttribute(13)]
        Restrict = 13,
        /// <summary>Toplu izin: izin türü bu çalışana kapalı</summary>
        [NDBValueAttribute(14)]
        Closed = 14,
        /// <summary>080 B2E AbsenteeController: the check ended in a system error; its description is shown and the update stops</summary>
        [NDBValueAttribute(15)]
        SystemErrorClosedXMLMessage = 15,
        /// <summary>080 B2E AbsenteeController: the employee has no position the absence type fits (warns or stops by the warning type)</summary>
        [NDBValueAttribute(16)]
        EmployeeNoCompatiblePositionWarning = 16
    }
}
