using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// 1 izinler formundaki hakediş işlem tipi için
    /// 2 personel kapamasındaki hakediş tipi için.
    /// </summary>
    public enum EarnedLeaveTypeEnum
    {
        /// <summary>
        /// İzinHakedişi
        /// <para>Sıra Değiştirme. Veritabanı kaydı sabit olduğu için geriye bulunnuyor</para>
        /// </summary>
        [NDBValue(0)]
        [HRDisplayName(LangAbsence.EarnedLeaveType)]
        EarnedLeave,

        /// <summary>
        /// HakedişDevir
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangAbsence.TurnOverEarnedLeaveType)]
        TurnOver,


        /// <summary>
        ///  SözleşmeKapama
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangAbsence.ClosedAbsense)]
        ClosedAbsence,

        /// <summary>
        /// Kullanım (izinler formunda kullanılan hakediş kayıtları)
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LangAbsence.Used)]
        Used,

        /// <summary>
        /// İptal (silinen hakediş kayıtları)
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LangAbsence.Disappear)]
        Delete,

        /// <summary>
        /// Fazla mesai karşılığı izin hakedişi
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LangAbsence.TimeInLieu)]
        TimeInLieu
    }
}
