namespace Dorlevel.HR.Entity.Employee
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Resource;

    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Absentee;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Enums.Employee;
    
    /// <summary>
    /// Flat row for one absence, either plan or realised as IsPlan marks it, with request,
    /// realisation and approval data side by side. Its framework identity comes from AbsenteeId,
    /// not from a key of its own.
    /// </summary>
    public class AbsenteeAndPlanAllPositionHistoryEntity : NEntity, IHaveStamp
    {
        public virtual bool IsPlan { get; set; }
        public virtual int AbsenteeId { get; set; }

        /// <summary>
        /// Only the id is required; the Employee lookup object skips validation and is not kept in
        /// step with EmployeeId here.
        /// </summary>
        [NRequired]
        public virtual int EmployeeId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode)]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeSummaryEntity Employee { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RequestDate)]
        public virtual DateTime? RequestDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BeginDate)]
        [NRequired]
        public virtual DateTime AbsenteeBeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BackToWorkDate)]
        [NRequired]
        public virtual DateTime BackToWorkDate { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual int AbsenteeTypeId { get; set; }

        [HRDisplayName(LangAbsence.AbsenceType)]
        [NLookup("_AbsenceTypeEntity")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        public virtual int? AbsenceTypeReasonId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence.ReasonForAbsence)]
        [NLookup("_AbsenceTypeReasonEntity")]
        public virtual AbsenceTypeReasonEntity AbsenceTypeReason { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.Reason)]
        public virtual string AbsenteeReason { get; set; }

        [HRDisplayName(LangEmployee.Paid)]
        public virtual YesNoEnum? IsPaid { get; set; }

        [HRDisplayName(LangEmployee.RequestedDay)]
        public virtual double? RequestedDays { get; set; }

        [HRDisplayName(LangEmployee.RequestedHour)]
        public virtual double? RequestedHours { get; set; }

        [NDataType(DataType.Time)]
        [HRDisplayName(LangEmployee.RequestAbsenceBeginTime)]
        public virtual DateTime? RequestBeginTime { get; set; }

        [NDataType(DataType.Time)]
        [HRDisplayName(LangEmployee.RequestAbsenceEndTime)]
        public virtual DateTime? RequestEndTime { get; set; }

        [NDataType(DataType.Time)]
        public virtual DateTime? RealBeginTime { get; set; }

        [NDataType(DataType.Time)]
        public virtual DateTime? RealEndTime { get; set; }

        [HRDisplayName(LangEmployee.RequestCreatedByWith)]
        public virtual string RequestCreatedBy { get; set; }

        [HRDisplayName(LangEmployee.RealisationInfoFilledByWith)]
        public virtual string RealisationInfoFilledBy { get; set; }

        [HRDisplayName(LangEmployee.ConsolidatedRecord)]
        public virtual int? ConsolidatedRecordId { get; set; }

        /// <summary>
        /// Stored form of the supervisor's approval of the request, as a single char.
        /// RequestSupervisorConfirmation reads and writes it as ConfirmationEnum.
        /// </summary>
        [HRDisplayName(LangEmployee.SupervisorApproval)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }
        [HRDisplayName(LangEmployee.SupervisorApproval)]
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            // Enum.ToObject uses the char's numeric code. A stored char that matches no
            // ConfirmationEnum member comes back as an undefined enum value instead of throwing.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRequestSupervisorConfirmation); }
            // The enum values must fit in a char (0 to 65535). Outside a checked context, a larger
            // value is cut to its low 16 bits.
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }
        [HRDisplayName(LangEmployee.SupervisorApproval)]
        public virtual string RequestSupervisorConfirmationDisplay { get { return NLanguageResource.Translate(RequestSupervisorConfirmation); } }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RealisationInsertDate)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        /// <summary>
        /// Realisation state stored as a char, read and written through RealisationState.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationStatement)]
        public virtual char InternalRealisationState { get; set; }
        [HRDisplayName(LangEmployee.RealisationStatement)]
        [EnumFilterDescriptor("InternalRealisationState")]
        public virtual AbsenteeStateEnum RealisationState
        {
            // Same char-to-enum mapping as the request confirmation. Unknown codes are not
            // rejected.
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }
        [HRDisplayName(LangEmployee.RealisationStatement)]
        public virtual string RealisationStateDisplay { get { return NLanguageResource.Translate(RealisationState); } }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.WorkingStartDate)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee.AccountedDaysWithBrackets)]
        public virtual double? RealisationDays { get; set; }

        [HRDisplayName(LangEmployee.AccountedHoursWithBrackets)]
        public virtual double? RealisationHours { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.RejectionReason)]
        public virtual string RejectionReason { get; set; }

        [HRDisplayName(LangEmployee.SupervisorApproval)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }
        [HRDisplayName(LangEmployee.SupervisorApproval)]
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            // Same char-to-enum mapping. An unknown code yields an undefined value that Translate
            // still receives.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)value; }
        }
        [HRDisplayName(LangEmployee.RealisationSupervisorApproval)]
        public virtual string RealisationSupervisorConfirmationDisplay { get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); } }

        [HRDisplayName(LangEmployee.RealisationAbsenceApproval)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.WhereYouCanBeReached)]
        public virtual string AttainableAdress { get; set; }

        [NStringLength(30)]
        [HRDisplayName(LangEmployee.YouCanBeReachedByPhone)]
        public virtual string AttainableTel { get; set; }

        [HRDisplayName(LangEmployee.DayOrHourOrMinute)]
        public virtual string RequestedDurationType { get; set; }

        [HRDisplayName(LangEmployee.DayOrHourOrMinute)]
        public virtual string RealisationDurationType { get; set; }

        /// <summary>
        /// Rows sharing an AbsenteeId report the same EID.
        /// </summary>
        public override string EID
        {
            get { return AbsenteeId.ToString(); }
        }
        
        /// <summary>
        /// Free text. It is separate from InternalState and StateDisplay, and setting one does not
        /// change the other.
        /// </summary>
        [HRDisplayName(LangEmployee.State)]
        public virtual string State { get; set; }
        public virtual string PersonState { get; set; }

        [NStringLength(20)]
        public virtual string Temp1 { get; set; }

        [SkipValidation]
        public virtual EmployeeGeneralEntity EmployeeGeneral { get; set; }

        /// <summary>
        /// ReqDays, ReqHours, RealDays and RealHours are stored apart from RequestedDays,
        /// RequestedHours, RealisationDays and RealisationHours, even though they share display
        /// names. Nothing here copies values between them.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDay)]
        public virtual double? ReqDays { get; set; }

        [HRDisplayName(LangEmployee.RequestedHour)]
        public virtual double? ReqHours { get; set; }

        [HRDisplayName(LangEmployee.AccountedDaysWithBrackets)]
        public virtual double? RealDays { get; set; }
        [HRDisplayName(LangEmployee.AccountedHoursWithBrackets)]
        public virtual double? RealHours { get; set; }

        public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }

        public virtual string AbsenteeSourceDisplay { get { return NLanguageResource.Translate(AbsenteeSource); } }

        public virtual int? SupervisorId { get; set; }

        public virtual int EntityId { get; set; }

        [HRDisplayName(LangEmployee.RequestedMinute)]
        public virtual int? RequestedMinute { get; set; }

        [HRDisplayName(LangEmployee.RealisationMinute)]
        public virtual int? RealMinute { get; set; }

        /// <summary>
        /// Overall state stored as a byte, read and written through StateDisplay.
        /// </summary>
        [HRDisplayName(LangEmployee.State)]
        public virtual byte InternalState { get; set; }

        [HRDisplayName(LangEmployee.State)]
        [EnumFilterDescriptor("InternalState")]
        public virtual AbsenteeOverallStateEnum StateDisplay
        {
            // A byte code that matches no AbsenteeOverallStateEnum member comes back as an
            // undefined value.
            get { return (AbsenteeOverallStateEnum)Enum.ToObject(typeof(AbsenteeOverallStateEnum), InternalState); }
            // The enum values must lie in 0 to 255. Outside a checked context, the cast keeps only
            // the low byte.
            set { InternalState = (byte)value; }
        }

        [HRDisplayName(LangEmployee.State)]
        public virtual string InternalStateDisplay { get { return NLanguageResource.Translate(StateDisplay); } }

        /// <summary>
        /// Always 0; no value is stored behind it.
        /// </summary>
        [HRDisplayName(LangEducation.Select)]
        public virtual int? selected { get { return 0; } }

        [HRDisplayName(LangEmployee.RequestCreatedByWith)]
        public virtual string DemandantName { get; set; }

        [HRDisplayName(LangEmployee.RequestedDay)]
        public virtual string DurationInfo
        {
            // Day, hour and minute parts are appended in that order. Null, zero and negative parts
            // are left out, and the result is empty when none is positive. Numbers use the current
            // culture. Example: RequestedDays 2, RequestedHours 3 and RequestedMinute null give "2
            // " + translated Day + "3 " + translated Hour.
            get {
                string str = string.Empty;
                if (this.RequestedDays.HasValue && this.RequestedDays > 0) {
                    str = this.RequestedDays.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Day);
                }

                // No separator is added before this part. If no day part was written, it starts
                // the string.
                if (this.RequestedHours.HasValue && this.RequestedHours > 0) {
                    str += this.RequestedHours.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Hour);
                }

                if (this.RequestedMinute.HasValue && this.RequestedMinute > 0) {
                    str += this.RequestedMinute.ToString() + " " + NLanguageResource.Translate(LangEmployee.Minute);
                }
                return str;
            }
        }

        [SkipValidation]
        public virtual AbsenteeSummaryEntity Summary { get; set; }

        public virtual int? LLogicalRef { get; set; }

        [HRDisplayName(LangAbsence.ZeroForDay)]
        public virtual bool HalfDayBegin { get; set; }
        [HRDisplayName(LangAbsence.HalfDayEnd)]
        public virtual bool HalfDayEnd { get; set; }

        [HRDisplayName(LangAbsence.HalfDay)]
        public virtual bool HalfAnHour { get; set; }

        public virtual int? SubstituteEmployeeId { get; set; }
        [SkipValidation]
        [HRDisplayName(LangAbsence.RepresentativeEmployee)]
        [NLookup("_EmployeeSummaryForCommonOrgSchema")]
        public virtual EmployeeAllEntity SubstituteEmployee { get; set; }

        public virtual bool? AbsenceFormIsSigned { get; set; }
        public virtual string RequestApprovalWithdrawReason { get; set; }
        public virtual int? SecondSupervisorCode { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
