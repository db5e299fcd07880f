using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    public class EarnedLeaveNextEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// The string form of EarnedLeaveId is the entity's EID; no other field takes part in
        /// identity.
        /// </summary>
        public virtual int EarnedLeaveId { get; set; }

        [HRDisplayName(LangEmployee._Employee)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._Employee)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence._AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }

        [HRDisplayName(LangAbsence._AbsenceType)]
        [NLookup("_AbsenceType")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence._AbsenceViewTypeName)]
        public virtual int AbsenceViewTypeId { get; set; }

        [HRDisplayName(LangAbsence._AbsenceViewTypeName)]
        [NLookup("_AbsenceViewType")]
        [SkipValidation]
        public virtual AbsenceViewTypeEntity AbsenceViewType { get; set; }

        /// <summary>
        /// Only the date part is meant for display; the value is non-nullable and defaults to
        /// DateTime.MinValue when never set.
        /// </summary>
        [SkipValidation]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangAbsence._AbsencePeriod)]
        public virtual DateTime EarnedDate { get; set; }

        /// <summary>
        /// The earned amount is split into whole days, hours and minutes; all three are
        /// non-nullable, so a missing part reads as 0.
        /// </summary>
        [HRDisplayName(LangAbsence._EarnedDay)]
        public virtual int EarnedDay { get; set; }

        [HRDisplayName(LangAbsence._EarnedHour)]
        public virtual int EarnedHour { get; set; }

        [HRDisplayName(LangAbsence._EarnedMinute)]
        public virtual int EarnedMinute { get; set; }

        [HRDisplayName(LangAbsence._EarnedLeaveType)]
        public virtual EarnedLeaveTypeEnum EarnedLeaveType { get; set; }

        #region [ NEntity ]
        public override string EID { get { return EarnedLeaveId.ToString(); } }
        #endregion

        #region [ NEntityStamps ]
        /// <summary>
        /// Both stamp dates stay null until set, and NoAutoStamp is false unless set.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
