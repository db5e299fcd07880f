using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.DTO.Api;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// Required, length and data-type attributes drive validation of incoming requests.
    /// SkipValidation excludes the type and absence-type members from that pass.
    /// </summary>
    public class LeaveApiDTO : IHRDTO
    {
        public virtual int LeaveId { get; set; }
        [HRDisplayName(LangEmployee.Type)]
        [SkipValidation]
        public virtual EarnedUsedLeaveEnum Type { get; set; }
        /// <summary>
        /// Shown as a label under the same display name as Type. It is recomputed on every read.
        /// </summary>
        [HRDisplayName(LangEmployee.Type)]
        public virtual string TypeDisplay
        {
            get
            {
                return Type.Translate();
            }
        }
        public virtual int EmployeeId { get; set; }
        [NRequired]
        public virtual EmployeeLookUpDTO Employee { get; set; }
        [NRequired]
        [SkipValidation]
        public virtual int AbsenceTypeId { get; set; }
        [NRequired]
        [SkipValidation]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }       
        
        [SkipValidation]
        public virtual int AbsenceViewTypeId { get; set; }
        public virtual string DemandantName { get; set; }        
        public virtual string AbsenceTypeName { get; set; }
        public virtual AbsenceViewTypeDTO AbsenceViewType { get; set; }
        /// <summary>
        /// BeginDate and BackToWorkDate are non-nullable and required. RequestDate and the
        /// realisation dates may stay null.
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> RequestDate { get; set; }
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime BeginDate { get; set; }
        public virtual Nullable<double> Duration { get; set; }
        public virtual Nullable<double> RequestedDays { get; set; }
        public virtual Nullable<double> RequestedHours { get; set; }
        public virtual Nullable<int> RequestedMinute { get; set; }
        public virtual Nullable<int> RealMinute { get; set; }
        public virtual string RequestedDurationType { get; set; }
        /// <summary>
        /// Times are carried as full DateTime values. The Time data type limits what is shown or
        /// entered.
        /// </summary>
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RequestBeginTime { get; set; }
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RequestEndTime { get; set; }
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RealBeginTime { get; set; }
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RealEndTime { get; set; }
        /// <summary>
        /// AbsenteeReason and RejectionReason allow 255 characters. The phone allows 30 and the
        /// address 100.
        /// </summary>
        [NStringLength(255)]
        public virtual string AbsenteeReason { get; set; }
        public virtual Nullable<int> AbsenceTypeReasonId { get; set; }
        public virtual AbsenceTypeReasonDTO AbsenceTypeReason { get; set; }
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime BackToWorkDate { get; set; }
        [NStringLength(30)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string PhoneDuringLeave { get; set; }
        [NStringLength(100)]
        public virtual string AddressDuringLeave { get; set; }
        public virtual string DurationInfo { get; set; }
        /// <summary>
        /// The half-day and half-hour flags travel independently of the numeric duration fields.
        /// Nothing here recomputes one from the other.
        /// </summary>
        public virtual bool HalfDayBegin { get; set; }
        public virtual bool HalfDayEnd { get; set; }
        public virtual bool HalfAnHour { get; set; }
        public virtual Nullable<int> SubstituteEmployeeId { get; set; }
        public virtual EmployeeLookUpDTO SubstituteEmployee { get; set; }
        public virtual bool AbsenceFormIsSigned { get; set; }
        public virtual Nullable<int> ConsolidatedRecordId { get; set; }
        public virtual ConfirmationEnum RequestSupervisorConfirmation { get; set; }
        public virtual AbsenteeStateEnum RealisationState { get; set; }
        public virtual ConfirmationEnum RealisationSupervisorConfirmation { get; set; }
        public Nullable<DateTime> RealisationBeginDate { get; set; }
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> RealisationBackToWorkDate { get; set; }
        public virtual Nullable<double> RealisationDays { get; set; }
        public virtual Nullable<double> RealisationHours { get; set; }
        [NStringLength(255)]
        public virtual string RejectionReason { get; set; }
        public virtual Nullable<int> LLogicalRef { get; set; }
        public virtual string RequestApprovalWithdrawReason { get; set; }
        /// <summary>
        /// Null IsPaid means not stated, which differs from No.
        /// </summary>
        public virtual Nullable<YesNoEnum> IsPaid { get; set; }
        public string StateDesc { get; set; }
        public LeaveStateEnum State { get; set; }      

        public bool IsPlan { get; set; }
    }
}
