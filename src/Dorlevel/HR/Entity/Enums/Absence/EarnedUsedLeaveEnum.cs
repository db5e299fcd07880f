using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    public enum EarnedUsedLeaveEnum
    {
        /// <summary>
        /// Hakediş
        /// </summary>
        [NDBValue("EarnedLeave")]
        [HRDisplayName(LangEmployee.EarnLeave)]
        EarnedLeave,

        /// <summary>
        /// Kullanım
        /// </summary>
        [NDBValue("UsedLeave")]
        [HRDisplayName(LangAbsence.UsedLeave)]
        UsedLeave,

        /// <summary>
        /// Hepsi
        /// </summary>
        [NDBValue("All")]
        [HRDisplayName(LangAbsence.All)]
        All,

        /// <summary>
        /// Kapama
        /// </summary>
        [NDBValue("ClosedAbsence")]
        [HRDisplayName(LangAbsence.ClosedAbsense)]
        ClosedAbsence,

        /// <summary>
        /// İptal edilen hakediş
        /// </summary>
        [NDBValue("Delete")]
        [HRDisplayName(LangAbsence.Disappear)]
        Delete,

        /// <summary>
        /// Fazla mesai karşılığı izin
        /// </summary>
        [NDBValue("TimeInLieu")]
        [HRDisplayName(LangAbsence.TimeInLieu)]
        TimeInLieu,
    }
}
