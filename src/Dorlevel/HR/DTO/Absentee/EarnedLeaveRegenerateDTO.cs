using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Pairs the earned leave rows with the next earned leave rows. Either list may be null when
    /// not set.
    /// </summary>
    public class EarnedLeaveRootDTO : IHRDTO
    {
        public virtual List<EarnedLeaveDTO> EarnedLeave { get; set; }
        public virtual List<EarnedLeaveNextDTO> EarnedLeaveNext { get; set; }
    }
    /// <summary>
    /// One next earned-leave entry. The amount is split across EarnedDay, EarnedHour and
    /// EarnedMinute, with EarnedTime as a text form.
    /// </summary>
    public class EarnedLeaveNextDTO : IHRDTO
    {
        public virtual int EarnedLeaveId { get; set; }
        /// <summary>
        /// EmployeeId is the key and Employee the lookup object for the same person, so both share
        /// one label.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual int EmployeeId { get; set; }
        [HRDisplayName(LangEmployee.EmployeeName)]
        [NLookup("_EmployeeDtoSummary")]
        [SkipValidation]
        public virtual Employee.EmployeeLookUpDTO Employee { get; set; }
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }
        [HRDisplayName(LangAbsence.AbsenceViewType)]
        [NLookup("_AbsenceViewType")]
        [SkipValidation]
        public virtual AbsenceViewTypeDTO AbsenceViewType { get; set; }
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceViewType)]
        public virtual int AbsenceViewTypeId { get; set; }
        [HRDisplayName(LangAbsence.AbsenceType)]
        [NLookup("_AbsenceType")]
        [SkipValidation]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }
        [SkipValidation]
        [NDataType((DataType.Date))]
        [HRDisplayName(LangAbsence.EarnedDate)]
        public virtual DateTime EarnedDate { get; set; }
        /// <summary>
        /// Named EndDate but labelled LastEarnedDate.
        /// </summary>
        [SkipValidation]
        [NDataType((DataType.Date))]
        [HRDisplayName(LangAbsence.LastEarnedDate)]
        public virtual DateTime EndDate { get; set; }
        [HRDisplayName(LangAbsence.EarnedAbsenceCount)]
        public virtual int EarnedDay { get; set; }
        [HRDisplayName(LangAbsence.EarnedAbsenceCount)]
        public virtual int Duration { get; set; }
        [HRDisplayName(LangAbsence.EarnedHour)]
        public virtual int EarnedHour { get; set; }
        [HRDisplayName(LangAbsence.EarnedMinute)]
        public virtual int EarnedMinute { get; set; }
        [HRDisplayName(LangAbsence.EarnedTime)]
        public virtual string EarnedTime { get; set; }
        [HRDisplayName(LangAbsence.EarnedLeaveType)]
        public virtual EarnedLeaveTypeEnum EarnedLeaveType { get; set; }
        /// <summary>
        /// DurationType is a plain string, so no enum limits its values.
        /// </summary>
        public virtual string DurationType { get; set; }

    }
}
