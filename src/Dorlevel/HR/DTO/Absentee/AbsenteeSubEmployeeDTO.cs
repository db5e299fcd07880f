using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// One absence row that sets the requested dates and times beside the realised ones, plus
    /// display strings.
    /// </summary>
    public class AbsenteeSubEmployeeDTO : IHRDTO
    {
        public int AbsenteeId { get; set; }
        [HRDisplayName(LangEmployee.RealisationState)]
        public string RealisationStateDisplay { get; set; }

        /// <summary>
        /// Nullable, unlike AbsenteeBeginDate and BackToWorkDate, so a missing request date stays
        /// null.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RequestDate)]
        public DateTime? RequestDate { get; set; }

        [HRDisplayName(LangEmployee.DemandantName)]
        public string DemandantName { get; set; }

        [HRDisplayName(LangAbsence.AbsenceType)]
        [SkipValidation]
        public AbsenceTypeDTO AbsenceType { get; set; }

        /// <summary>
        /// Required and non-nullable. BackToWorkDate has no NRequired, so when unset it reads as
        /// DateTime.MinValue.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeBeginDate)]
        [NRequired]
        public DateTime AbsenteeBeginDate { get; set; }
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BackToWorkDate)]
        public DateTime BackToWorkDate { get; set; }
        [HRDisplayName(LangEmployee.DurationInfo)]
        public string DurationInfo { get; set; }
        /// <summary>
        /// Held as a single char. RequestSupervisorConfirmationDisplay carries a text form under
        /// the same label.
        /// </summary>
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public char InternalRealisationSupervisorConfirmation { get; set; }
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RealisationBeginDate)]
        public DateTime? RealisationBeginDate { get; set; }
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RealisationBackToWorkDate)]
        public DateTime? RealisationBackToWorkDate { get; set; }
        /// <summary>
        /// DataType.Time marks these four for time-of-day display. Null means no time was given.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestBeginTime)]
        [NDataType(DataType.Time)]
        public DateTime? RequestBeginTime { get; set; }
        [HRDisplayName(LangEmployee.RequestEndTime)]
        [NDataType(DataType.Time)]
        public DateTime? RequestEndTime { get; set; }
        [NDataType(DataType.Time)]
        public DateTime? RealBeginTime { get; set; }
        [NDataType(DataType.Time)]
        public DateTime? RealEndTime { get; set; }
        /// <summary>
        /// Capped at 255 characters by NStringLength.
        /// </summary>
        [HRDisplayName(LangEmployee.Reason)]
        [NStringLength(255)]
        public string AbsenteeReason { get; set; }
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public string RequestSupervisorConfirmationDisplay { get; set; }
    }
}
