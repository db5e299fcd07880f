using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Personel izin bilgilerini getirir.
    /// </summary>
    public class LeaveSummaryDTO : IHRDTO
    {
        #region Entity Property Definitions
        /// <summary>
        /// Personel kodunun Id’si.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Kazanılmış gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.EarnedDays)]
        public virtual decimal EarnedDays { get; set; }

        /// <summary>
        /// Kullanılan gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.UsedDays)]
        public virtual decimal UsedDays { get; set; }

        /// <summary>
        /// Kalan gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.RemainingDays)]
        public virtual decimal RemainingDays { get; set; }

        /// <summary>
        /// Mazeret gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.ExcuseDays)]
        public virtual decimal ExcuseDays { get; set; }

        /// <summary>
        /// Eksik gün sayısı.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.MissingDays)]
        public virtual decimal MissingDays { get; set; }
        /// <summary>
        /// Sorulmuş fakat kullanılmamış gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.AskedButNotUsedDays)]
        public virtual decimal AskedButNotUsedDays { get; set; }

        /// <summary>
        /// Bir sonraki işlemde kazanılacak gün sayısı.
        /// </summary>
        [HRDisplayName(LangEmployee.NextEarnDays)]
        public virtual Int32 DaysThatWillBeEarnedNextTime { get; set; }

        /// <summary>
        /// Bir sonraki izin hesaplama işlemi tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.NextAbsenteeCalculateDate)]
        public virtual DateTime? NextDateToEarnAbsenteeDays { get; set; }
        /// <summary>
        /// Read-only and recomputed on every get. A null NextDateToEarnAbsenteeDays gives an empty
        /// string rather than null, so grids can bind it directly. Otherwise only the date part is
        /// kept, and ToShortDateString formats it with the current thread culture. The same date
        /// can therefore read differently for users with different cultures. Sort on
        /// NextDateToEarnAbsenteeDays, not on this text.
        /// </summary>
        [HRDisplayName(LangEmployee.NextAbsenteeCalculateDate)]
        public virtual String DisplayNextDateToEarnAbsenteeDays { get { return (NextDateToEarnAbsenteeDays == null) ? "" : NextDateToEarnAbsenteeDays.Value.ToShortDateString(); } }

        /// <summary>
        /// kalan izin hesaplanırken kullanılacak, kazanılan günler.
        /// Peşin yıllık ücretli izin hakkı kullanılınca azalır.
        /// Bu berlirtilmelidir.
        /// </summary>
        [HRDisplayName(LangEmployee.EarnedDays)]
        public virtual decimal EarnedDays2 { get; set; }
        /// <summary>
        /// izinlerde hesaplanan cumartesi sayısı
        /// </summary>
        [HRDisplayName(LangEmployee.saturday)]
        public virtual int Saturdays { get; set; }
        /// <summary>
        /// İzin Planlamadan ve Bordrodan Gelenleri Topluyor
        /// </summary>
        [HRDisplayName(LangEmployee.CirculatoryLeaveDays)]
        public virtual decimal CirculatingDays { get; set; }
        /// <summary>
        /// İzinlerden Reddedilenin Managerda Gözükmesi
        /// </summary>
        [HRDisplayName(LangAbsence.rejectedForAbsenceLeave)]
        public virtual decimal Denied { get; set; }
        #endregion Entity Property Definitions
    }
}
