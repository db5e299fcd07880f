using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// An absence record that holds both the requested and the realised figures. Its key is
    /// EmployeeAbsenteeId, and it has no Id property.
    /// </summary>
    public class B2EAbsenteeEntity : NEntity, IHaveStamp
    {
        public B2EAbsenteeEntity() { }


        public virtual int EmployeeAbsenteeId { get; set; }

        public virtual int? EmployeeId { get; set; }

        public virtual int? SupervisorId { get; set; }

        [HRDisplayName(Resource.LangEmployee.RequestDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        /// <summary>
        /// The type is nullable, so an empty date stays null rather than DateTime.MinValue.
        /// NRequired marks it as needed.
        /// </summary>
        [NRequired]
        [HRDisplayName(Resource.LangEmployee.AbsenceBeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? AbsenteeBeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangEmployee.BackToWorkDate)]
        [NRequired]
        public virtual DateTime? BackToWorkDate { get; set; }

        [HRDisplayName(Resource.LangAbsence.AbsenceType)]
        [SkipValidation]
        public virtual int AbsenceTypeId { get; set; }
        [NLookup("_AbsenceType")]
        [SkipValidation]
        [HRDisplayName(Resource.LangAbsence.AbsenceType)]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        [HRDisplayName(Resource.LangEmployee.AbsentReason)]
        public virtual string AbsenteeReason { get; set; }

        [HRDisplayName(Resource.LangEmployee.IsPaid)]
        public virtual YesNoEnum? IsPaid { get; set; }

        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual double? RequestedDays { get; set; }

        [HRDisplayName(LangEmployee.RequestedHours)]
        public virtual int? RequestedHours { get; set; }

        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string RequestCreatedBy { get; set; }

        [HRDisplayName(LangEmployee.RealisationInfoCreatedBy)]
        public virtual string RealisationInfoFilledBy { get; set; }

        [HRDisplayName(LangEmployee.ConsolidatedRecordId)]
        public virtual int? ConsolidatedRecordId { get; set; }
        /// <summary>
        /// The confirmation is stored as a single char. The enum property below casts to and from
        /// it, so each ConfirmationEnum value must fit in a char. For example, a member with value
        /// 'A' is stored as 'A', which is 65.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRequestSupervisorConfirmation); }
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual String RequestSupervisorConfirmationDisplay
        {
            // The translated text is recomputed on every read and nothing is cached.
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }
        [HRDisplayName(LangEmployee.RealisationBeginRecord)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        /// <summary>
        /// This uses the same char-backed pattern as the supervisor confirmation above.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual char InternalRealisationState { get; set; }
        [HRDisplayName(LangEmployee.RealisationState)]
        [EnumFilterDescriptor("InternalRealisationState")]
        public virtual AbsenteeStateEnum RealisationState
        {
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }
        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual String RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }
        [HRDisplayName(LangEmployee.RealisationBackToWorkDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee.RealisationDays)]
        public virtual double? RealisationDays { get; set; }

        [HRDisplayName(LangEmployee.RealisationHours)]
        public virtual double? RealisationHours { get; set; }

        [HRDisplayName(Resource.LangEmployee.RejectionReason)]
        public virtual string RejectionReason { get; set; }

        /// <summary>
        /// This is the same char-backed pattern again, here for the realisation confirmation.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)value; }
        }
        [HRDisplayName(LangEmployee.RealisationSupervisorConfirmation)]
        public virtual String RealisationSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); }
        }
        [HRDisplayName(LangEmployee.RealisationAbsentConfirmation)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        [HRDisplayName(LangEmployee.AttainableAddress)]
        public virtual string AttainableAdress { get; set; }

        [HRDisplayName(LangEmployee.AttainableTel)]
        public virtual string AttainableTel { get; set; }
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual String RequestedDurationType { get; set; }
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual String RealisationDurationType { get; set; }

        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual String DemandantName { get; set; }

        public virtual string SupervisorLine { get; set; }

        public virtual string PersonState { get; set; }

        [NStringLength(8)]
        public virtual string Company { get; set; }

        [NStringLength(15)]
        public virtual string RegistrationNo { get; set; }

        [SkipValidation]
        public virtual AbsenteeSummaryEntity Summary { get; set; }

        public override string EID
        {
            get { return EmployeeAbsenteeId.ToString(); }
        }

        /// <summary>
        /// The overall state is stored in a byte. The (byte) cast runs unchecked, so an enum value
        /// above 255 wraps; for example, 256 is stored as 0.
        /// </summary>
        [HRDisplayName(LangEmployee.PersonState)]
        public virtual byte InternalState { get; set; }
        [EnumFilterDescriptor("InternalState")]
        [HRDisplayName(LangEmployee.PersonState)]
        public virtual AbsenteeOverallStateEnum State
        {
            get { return (AbsenteeOverallStateEnum)Enum.ToObject(typeof(AbsenteeOverallStateEnum), InternalState); }
            set { InternalState = (byte)value; }
        }

        [HRDisplayName(LangEmployee.PersonState)]
        public virtual string StateDisplay
        {
            get { return NLanguageResource.Translate(State); }
        }

        /// <summary>
        /// This is read-only and always yields 0, whatever the record holds.
        /// </summary>
        [HRDisplayName(LangEducation.Select)]
        public virtual int? selected
        {
            get
            {
                return 0;
            }
        }
        [HRDisplayName(LangEmployee.RequestedMinute)]
        public virtual int? RequestedMinute { get; set; }

        [HRDisplayName(LangEmployee.RealisationMinute)] 
        public virtual int? RealMinute { get; set; }

        /// <summary>
        /// Builds duration text from the requested days, hours and minutes. Each part appears only
        /// when it is non-null and above zero, and when none qualifies the result is an empty
        /// string. For example, days 2.5 and hours 3 give "2.5 " plus the day word, followed
        /// directly by "3 " plus the hour word.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual string DurationInfo 
        {
            get {
                string durationInfo = string.Empty;
                //gün
                if (RequestedDays != null && RequestedDays > 0.0)
                {
                    // Nullable double's ToString follows the current culture, so 2.5 may come out
                    // as "2,5".
                    durationInfo = RequestedDays.ToString() + ' ' + NLanguageResource.Translate(LangHRCommon.DateDay);
                }
                //saat varsa
                if (RequestedHours != null && RequestedHours > 0)
                {
                    durationInfo += RequestedHours.ToString() + ' ' + NLanguageResource.Translate(LangHRCommon.DateHour);
                }
                //dakika varsa
                if (RequestedMinute != null && RequestedMinute > 0)
                {
                    durationInfo += RequestedMinute.ToString() + ' ' + NLanguageResource.Translate(LangEmployee.AbsenceMinute);
                }
                return durationInfo; }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
