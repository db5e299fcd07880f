/*
 * Holds leave-balance data for display, with no calculation logic beyond formatting one date.
 * EarnedLeaveSummaryDTO carries the earned, used and remaining counts for one absence type as
 * doubles. AbsenteeSummaryDTO carries an employee's day totals as decimals. Each labelled property
 * takes its caption from a language-resource key through HRDisplayName, and most numeric ones also
 * get a "0.##" display format.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Marked serializable, so all public properties must stay serializable types.
    /// </summary>
    [Serializable]
    public class EarnedLeaveSummaryDTO : IHRDTO
    {
        public int AbsenceTypeId { get; set; }
        [HRDisplayName(LangAbsence.AbsenceType)]
        public string AbsenceTypeName { get; set; }
        [HRDisplayName(LangEmployee._12212EarnedAbsenceCount)]
        public double EarnedAbsenceCount { get; set; }
        [HRDisplayName(LangEmployee._12213UsedAbsence)]
        public double UsedAbsence { get; set; }
        /// <summary>
        /// Stored, not derived from EarnedAbsenceCount minus UsedAbsence, so whoever fills this
        /// object must set it.
        /// </summary>
        [HRDisplayName(LangEmployee._12214RemainingAbsence)]
        public double RemainingAbsence { get; set; }
    }

    [HRDisplayName(LangEmployee.TotalLeave)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Bekliyor>")]
    public class AbsenteeSummaryDTO : CustomizableDTO
    {
        public int EmployeeId { get; set; }
        /// <summary>
        /// The "0.##" pattern shows at most two decimals and drops trailing zeros: 2.50 shows as
        /// "2.5" and 3 shows as "3".
        /// </summary>
        [HRDisplayName(LangEmployee.EarnedDay)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal EarnedDays { get; set; }
        [HRDisplayName(LangEmployee.UsedDay)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal UsedDays { get; set; }
        //Kalan
        [HRDisplayName(LangEmployee.DayRemaining)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal RemainingDays { get; set; }
        [HRDisplayName(LangEmployee.RemainingDaysAfterRequested)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal RemainingDaysAfterRequested { get; set; }
        [HRDisplayName(LangEmployee.DayExcused)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal ExcuseDays { get; set; }
        [HRDisplayName(LangEmployee.DayLost)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal MissingDays { get; set; }
        [HRDisplayName(LangEmployee.DayDemandButNotUsed)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal AskedButNotUsedDays { get; set; }
        [HRDisplayName(LangEmployee.LeaveToEarnNextPeriodDay)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal DaysThatWillBeEarnedNextTime { get; set; }
        /// <summary>
        /// Null is allowed; the display property below turns it into an empty string.
        /// </summary>
        [HRDisplayName(LangEmployee.NextLeaveDate)]
        public DateTime? NextDateToEarnAbsenteeDays { get; set; }
        /// <summary>
        /// Read-only and shares its label with NextDateToEarnAbsenteeDays, so both render under the
        /// same caption.
        /// </summary>
        [HRDisplayName(LangEmployee.NextLeaveDate)]
        public string DisplayNextDateToEarnAbsenteeDays
        {
            get
            {
                // ToShortDateString follows the current thread culture, so the same date can read
                // differently per user locale.
                return NextDateToEarnAbsenteeDays == null ? "" : NextDateToEarnAbsenteeDays.Value.ToShortDateString();
            }
        }
        /// <summary>
        /// Uses the same caption as EarnedDays, so the two are indistinguishable by label alone.
        /// </summary>
        [HRDisplayName(LangEmployee.EarnedDay)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal EarnedDays2 { get; set; }
        /// <summary>
        /// This property is an int, so the "0.##" format always yields whole numbers here.
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingOnSaturday)]
        [DisplayFormat(DataFormatString = "0.##")]
        public int Saturdays { get; set; }
        [HRDisplayName(LangEmployee.CirculatingDay)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal CirculatingDays { get; set; }
        [HRDisplayName(LangAbsence.NotApproved)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal Denied { get; set; }
        [HRDisplayName(LangAbsence.EarnedLeaveAdded)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal AddedDays { get; set; }
        [HRDisplayName(LangAbsence.EarnedLeaveWasAdded)]
        [DisplayFormat(DataFormatString = "0.##")]
        public decimal WasAddedDays { get; set; }

    }
}
