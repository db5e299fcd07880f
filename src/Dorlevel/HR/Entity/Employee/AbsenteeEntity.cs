using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// One absence record holding both the request and its realisation. Several enums are kept in
    /// char or byte backing fields and exposed through typed wrappers, so filters can work on the
    /// stored value.
    /// </summary>
    public class AbsenteeEntity : NEntity, IHaveStamp
    {
        public virtual int AbsenteeId { get; set; }

        [NRequired]
        public virtual int EmployeeId { get; set; }

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEmployee.Enm10082)]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEmployee.Enm10223)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        [HRDisplayName(LangEmployee.Enm10382)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime AbsenteeBeginDate { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.Enm10016)]
        [NDataType(DataType.Date)]
        public virtual DateTime BackToWorkDate { get; set; }

        /// <summary>
        /// Validation is skipped on this id; the required check sits on the AbsenceType reference
        /// below.
        /// </summary>
        [HRDisplayName(LangAbsence.Enm19)]
        [SkipValidation]
        public virtual int AbsenteeTypeId { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence.Enm19)]
        [NLookup("_AbsenceTypeEntity")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }


        public virtual int? AbsenceTypeReasonId { get; set; }

        [HRDisplayName(LangAbsence.Enm73)]
        [NLookup("_AbsenceTypeReasonEntity")]
        [SkipValidation]
        public virtual AbsenceTypeReasonEntity AbsenceTypeReason { get; set; }

        [HRDisplayName(LangEmployee.Enm10002)]
        [NStringLength(255)]
        public virtual string AbsenteeReason { get; set; }

        [HRDisplayName(LangEmployee.Enm10136)]
        public virtual YesNoEnum? IsPaid { get; set; }

        [HRDisplayName(LangEmployee.Enm10810)]
        public virtual double? RequestedDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10074)]
        public virtual double? RequestedHours { get; set; }

        [HRDisplayName(LangEmployee.Enm11192)]
        public virtual string RequestCreatedBy { get; set; }

        [HRDisplayName(LangEmployee.Enm11193)]
        public virtual string RealisationInfoFilledBy { get; set; }

        [HRDisplayName(LangEmployee.Enm11194)]
        public virtual int? ConsolidatedRecordId { get; set; }

        /// <summary>
        /// Raw storage for RequestSupervisorConfirmation. It holds the enum's numeric value as the
        /// char with that code.
        /// </summary>
        [HRDisplayName(LangEmployee.Enm10248)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// The filter descriptor names the backing property by string, so renaming
        /// InternalRequestSupervisorConfirmation breaks the filter.
        /// </summary>
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.Enm10248)]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            // Round trip: a member with value 65 is stored as 'A', and 'A' reads back as 65. The
            // default '\0' reads as value 0 whether or not the enum defines it.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (ushort)InternalRequestSupervisorConfirmation); }
            set { InternalRequestSupervisorConfirmation = (char)(int)value; }
        }

        [HRDisplayName(LangEmployee.Enm10248)]
        public virtual string RequestSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Enm11196)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        [HRDisplayName(LangEmployee.Enm11197)]
        public virtual char InternalRealisationState { get; set; }

        [EnumFilterDescriptor("InternalRealisationState")]
        [HRDisplayName(LangEmployee.Enm11197)]
        public virtual AbsenteeStateEnum RealisationState
        {
            // Uses the same char encoding. Enum.ToObject does not reject a char that matches no
            // member; it returns an unnamed value instead.
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), (ushort)InternalRealisationState); }
            set { InternalRealisationState = (char)(int)value; }
        }

        [HRDisplayName(LangEmployee.Enm11197)]
        public virtual string RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }

        [HRDisplayName(LangEmployee.Enm11198)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee.Enm11199)]
        public virtual double? RealisationDays { get; set; }

        [HRDisplayName(LangEmployee.Enm11200)]
        public virtual double? RealisationHours { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.Enm10623)]
        public virtual string RejectionReason { get; set; }

        [HRDisplayName(LangEmployee.Enm10248)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }

        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.Enm10248)]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (ushort)InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)(int)value; }
        }

        [HRDisplayName(LangEmployee.Enm10501)]
        public virtual string RealisationSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); }
        }

        [HRDisplayName(LangEmployee.Enm11202)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Enm10849)]
        public virtual string AttainableAdress { get; set; }

        [HRDisplayName(LangEmployee.Enm10850)]
        [NStringLength(30)]
        public virtual string AttainableTel { get; set; }

        [HRDisplayName(LangEmployee.Enm10075)]
        public virtual string RequestedDurationType { get; set; }

        [HRDisplayName(LangEmployee.Enm10075)]
        public virtual string RealisationDurationType { get; set; }

        public override string EID
        {
            get
            {
                // Identity is the AbsenteeId as text.
                return AbsenteeId.ToString();
            }
        }

        /// <summary>
        /// State is a free string and is independent of InternalState below, though both use the
        /// same display label.
        /// </summary>
        [HRDisplayName(LangEmployee.Enm10241)]
        public virtual string State { get; set; }
        public virtual string PersonState { get; set; }

        [NStringLength(20)] public virtual string Temp1 { get; set; }

        //-----------------------------------Mobile Methods-----------------------------------//
        [SkipValidation]
        public virtual EmployeeGeneralEntity EmployeeGeneral { get; set; }

        /// <summary>
        /// Separate from RequestedDays, and nothing in this class keeps the two in step. The same
        /// holds for ReqHours, RealDays and RealHours against their longer-named counterparts.
        /// </summary>
        [HRDisplayName(LangEmployee.Enm10810)]
        public virtual double? ReqDays { get; set; }

        [HRDisplayName(LangEmployee.Enm10074)]

        public virtual double? ReqHours { get; set; }

        [HRDisplayName(LangEmployee.Enm11199)]
        public virtual double? RealDays { get; set; }

        [HRDisplayName(LangEmployee.Enm11200)]
        public virtual double? RealHours { get; set; }

        //-----------------------------------Mobile Methods-----------------------------------//
        public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }
        public virtual string AbsenteeSourceDisplay
        {
            get { return NLanguageResource.Translate(AbsenteeSource); }
        }

        [HRDisplayName(LangEmployee.Enm11764)]
        public virtual int? RequestedMinute { get; set; }

        [HRDisplayName(LangEmployee.Enm11765)]
        public virtual int? RealMinute { get; set; }

        [HRDisplayName(LangEmployee.Enm10241)]
        public virtual byte InternalState { get; set; } //State
       
        /// <summary>
        /// Byte-backed, unlike the char-backed enums above. The setter keeps only the low byte, so
        /// members must stay within 0 to 255 to round-trip.
        /// </summary>
        [HRDisplayName(LangEmployee.Enm10241)]
        [EnumFilterDescriptor("InternalState")]
        public virtual AbsenteeOverallStateEnum StateDisplay //State , olarak uzerine filter atacagimiz icin yaptik boyle bi sey,
        {
            get { return (AbsenteeOverallStateEnum)Enum.ToObject(typeof(AbsenteeOverallStateEnum), InternalState); }
            set { InternalState = (byte)(int)value; }
        }
        
        public virtual int? LLogicalRef { get; set; }
        
        //IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

    }
}
