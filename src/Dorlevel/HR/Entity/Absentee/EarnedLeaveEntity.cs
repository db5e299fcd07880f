using Dorlevel.Framework.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// One earned-leave grant for one employee, sized in days, hours and minutes. EID is
    /// EarnedLeaveId as text.
    /// </summary>
    public class EarnedLeaveEntity : NEntity, IHaveStamp
    {
        public virtual int EarnedLeaveId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeListHeader)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeListHeader), SkipValidation, NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangAbsence.AbsentName), SkipValidation]
        public virtual int AbsenceTypeId { get; set; }

        [HRDisplayName(LangAbsence.AbsentName), SkipValidation, NLookup("_AbsenceType")]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        [HRDisplayName(LangAbsence.AbsentKindName), SkipValidation]
        public virtual int AbsenceViewTypeId { get; set; }

        [HRDisplayName(LangAbsence.AbsentKindName), SkipValidation, NLookup("_AbsenceViewType")]
        public virtual AbsenceViewTypeEntity AbsenceViewType { get; set; }

        [HRDisplayName(LangAbsence.EarnedDateText), NDataType(DataType.Date), SkipValidation]
        public virtual DateTime EarnedDate { get; set; }

        [HRDisplayName(LangAbsence.Day)]
        public virtual int EarnedDay { get; set; }

        [HRDisplayName(LangAbsence.HourText)]
        public virtual int EarnedHour { get; set; }

        [HRDisplayName(LangAbsence.MinuteText)]
        public virtual int EarnedMinute { get; set; }

        [HRDisplayName(LangAbsence.EarnedLeaveText)]
        public virtual EarnedLeaveTypeEnum EarnedLeaveType { get; set; }

        public override string EID
        {
            get { return EarnedLeaveId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
