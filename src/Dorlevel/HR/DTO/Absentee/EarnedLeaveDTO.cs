using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Absentee
{
    public partial class EarnedLeaveDTO : IHRDTO
    {
        /// <summary>
        /// Counterpart of CloseAbsenceDTO with the same fields. Changes here usually need matching
        /// there.
        /// </summary>
        public virtual int EarnedLeaveId { get; set; }

        [HRDisplayName(LangEmployee._10082)]
        public virtual int EmployeeId { get; set; }

        [NLookup("_EmployeeDtoSummary")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10082)]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence._19)]
        public virtual int AbsenceTypeId { get; set; }

        [HRDisplayName(LangAbsence._20)]
        [NLookup("_AbsenceViewType")]
        [SkipValidation]
        public virtual AbsenceViewTypeDTO AbsenceViewType { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence._20)]
        public virtual int AbsenceViewTypeId { get; set; }

        [NLookup("_AbsenceType")]
        [SkipValidation]
        [HRDisplayName(LangAbsence._19)]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }

        /// <summary>
        /// Non-nullable, like EndDate, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangAbsence._41)]

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EarnedDate { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence._106)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EndDate { get; set; }

        /// <summary>
        /// Shares its label with Duration, yet the two are filled separately.
        /// </summary>
        [HRDisplayName(LangAbsence._42)]
        public virtual int EarnedDay { get; set; }

        [HRDisplayName(LangAbsence._42)]
        public virtual int Duration { get; set; }

        [HRDisplayName(LangAbsence._118)]
        public virtual int EarnedHour { get; set; }

        [HRDisplayName(LangAbsence._119)]
        public virtual int EarnedMinute { get; set; }

        /// <summary>
        /// Not derived from EarnedHour and EarnedMinute, so all three must be set to agree.
        /// </summary>
        [HRDisplayName(LangAbsence._125)]
        public virtual string EarnedTime { get; set; }

        [HRDisplayName(LangAbsence._76)]
        public virtual EarnedLeaveTypeEnum EarnedLeaveType { get; set; }

        public virtual string DurationType { get; set; }

    }
}
