/*
 * LogoDurationInfoDTO and DorlevelDurationInfoDTO carry the same absence-duration data: employee,
 * absence code, begin and back-to-work dates, a day-control flag and a duration. Both implement
 * IDurationCalculation and IHRDTO, so either can be passed where those interfaces are expected.
 * Neither class holds any logic.
 */
namespace Dorlevel.HR.DTO.Integration
{
    /// <summary>
    /// Logo izin süreleri bilgisi dto
    /// </summary>
    public class LogoDurationInfoDTO : IDurationCalculation, IHRDTO
    {
        /// <summary>
        /// Members mirror DorlevelDurationInfoDTO one for one.
        /// </summary>
        public virtual int EmployeeId { get; set; }
        public virtual string AbsenceCode { get; set; }
        public virtual System.DateTime BeginDate { get; set; }
        public virtual System.DateTime BackToWorkDate { get; set; }
        public virtual bool DayControl { get; set; }
        /// <summary>
        /// Nullable, so an unset duration stays distinct from a duration of 0.
        /// </summary>
        public virtual double? Duration { get; set; }
    }

    /// <summary>
    /// Dorlevel izin süreleri bilgisi dto
    /// </summary>
    public class DorlevelDurationInfoDTO : IDurationCalculation, IHRDTO
    {
        public virtual int EmployeeId { get; set; }
        public virtual string AbsenceCode { get; set; }
        public virtual System.DateTime BeginDate { get; set; }
        public virtual System.DateTime BackToWorkDate { get; set; }
        public virtual bool DayControl { get; set; }
        /// <summary>
        /// Nullable, like the Logo counterpart.
        /// </summary>
        public virtual double? Duration { get; set; }
    }

}
