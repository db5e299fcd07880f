using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Finance;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee.Training;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Absentee record with request, supervisor confirmation and realisation stages. Each state is
    /// kept in a char column behind an enum property. It carries stamps but no entity id.
    /// </summary>
    public class AbsenteeMigrationEntity : NEntity, IHaveStamp
    {
        // PK
        public virtual int AbsenteeId { get; set; }

        /// <summary>
        /// Required and non-nullable, unlike the Employee navigation property below, which skips
        /// validation.
        /// </summary>
        [NRequired]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEmployee.AbsenteeRequestDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null. The same
        /// applies to BackToWorkDate.
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeBeginDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime AbsenteeBeginDate { get; set; }

        [HRDisplayName(LangEmployee.BackToWorkDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime BackToWorkDate { get; set; }

        [HRDisplayName(LangAbsence.AbsenceType)]
        [SkipValidation]
        public virtual int AbsenteeTypeId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        [NLookup("_AbsenceTypeEntity")]
        public virtual HR.Entity.Absentee.AbsenceTypeEntity AbsenceType { get; set; }

        public virtual int AbsenceTypeReasonId { get; set; }

        [HRDisplayName(LangEmployee.Description)]
        [NStringLength(255)]
        public virtual string AbsenteeReason { get; set; }

        [HRDisplayName(LangEmployee.Paid)]
        public virtual YesNoEnum? IsPaid { get; set; }

        [HRDisplayName(LangEmployee.ReqDays)]
        public virtual double? RequestedDays { get; set; }

        [HRDisplayName(LangEmployee.ReqHour)]
        public virtual double? RequestedHours { get; set; }

        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string RequestCreatedBy { get; set; }

        [HRDisplayName(LangEmployee.RealisationInfoFilledBy)]
        public virtual string RealisationInfoFilledBy { get; set; }

        [HRDisplayName(LangEmployee.ConsolidatedRecordId)]
        public virtual int? ConsolidatedRecordId { get; set; }

        // SUPERVISOR CONFIRMATION

        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// The filter descriptor names the backing char property by string, so keep it in step if
        /// that property is renamed.
        /// </summary>
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            // Enum.ToObject does not check membership. An unset char ('\0') reads as enum value 0,
            // and the setter narrows values to char.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRequestSupervisorConfirmation); }
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }

        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual string RequestSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }


        // REALISATION BEGIN

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeRealBeginDate)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual char InternalRealisationState { get; set; }

        /// <summary>
        /// Same char-to-enum scheme as the supervisor confirmation above.
        /// </summary>
        [EnumFilterDescriptor("InternalRealisationState")]
        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual AbsenteeStateEnum RealisationState
        {
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }

        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual string RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeRealBackToWorkDate)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee.RealDays)]
        public virtual double? RealisationDays { get; set; }

        [HRDisplayName(LangEmployee.RealHour)]
        public virtual double? RealisationHours { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.RejectionReason)]
        public virtual string RejectionReason { get; set; }

        // REALISATION SUPERVISOR CONFIRMATION

        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }

        /// <summary>
        /// Shares its display label with the request confirmation; only the Display property below
        /// uses the realisation label.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)value; }
        }

        [HRDisplayName(LangEmployee.RealisationSupervisorConfirmation)]
        public virtual string RealisationSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); }
        }

        [HRDisplayName(LangEmployee.RequestAbsentConfirmation)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        [HRDisplayName(LangEmployee.AttainableAdress)]
        [NStringLength(100)]
        public virtual string AttainableAdress { get; set; }

        [NStringLength(30)]
        [HRDisplayName(LangEmployee.AttainableTel)]
        public virtual string AttainableTel { get; set; }

        [HRDisplayName(LangEmployee.DurationType)]
        public virtual string RequestedDurationType { get; set; }

        [HRDisplayName(LangEmployee.DurationType)]
        public virtual string RealisationDurationType { get; set; }

        /// <summary>
        /// Text summary of the duration that prefers realisation values over requested ones. It
        /// returns an empty string when no value is positive.
        /// </summary>
        [HRDisplayName(LangAbsence.DurationInfo)]
        public virtual string DurationInfo
        {
            get
            {
                string returnValue = string.Empty;
                // Each requested part is used only while the matching realisation value is null.
                // Parts are joined with no separator: RequestedDays 2 and RequestedHours 3 give "2
                // <Days>3 <Hours>".
                if (RealisationDays == null && RequestedDays != null && RequestedDays > 0 && RequestedDays != null)
                    returnValue = RequestedDays + " " + NLanguageResource.Translate(LangHRCommon.Days);
                if (RealisationHours == null && RequestedHours != null && RequestedHours > 0 && RequestedHours != null)
                    returnValue = returnValue + RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.Hours);
                if (RealMinute == null &&RequestedMinute != null && RequestedMinute > 0 && RequestedMinute!=null)
                    returnValue = returnValue + RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Minutes);
                {
                    // This block is not the body of the minute check above and always runs. A
                    // non-zero RealisationDays replaces the whole string built so far, dropping
                    // any requested hours or minutes already appended.
                    if (RealisationDays != null && RealisationDays > 0 && RealisationDays != null)
                        returnValue = RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Days);
                    // Negative days are shown as their absolute value, so -3 gives "3 <Days>". A
                    // RealisationDays of exactly 0 adds no days part at all, and requested days
                    // are skipped too.
                    if (RealisationDays != null && RealisationDays < 0 && RealisationDays != null)
                        returnValue = (RealisationDays * -1) + " " + NLanguageResource.Translate(LangHRCommon.Days);
                    // Realisation hours and minutes are appended only when positive; zero or
                    // negative values are left out.
                    if (RealisationHours != null && RealisationHours > 0 && RealisationHours != null)
                        returnValue = returnValue + RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.Hours);
                    if (RealMinute != null && RealMinute > 0 && RealMinute != null)
                        returnValue = returnValue + RealMinute + " " + NLanguageResource.Translate(LangEmployee.Minutes);
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// The primary key as text.
        /// </summary>
        public override string EID
        {
            get { return AbsenteeId.ToString(); }
        }

        [HRDisplayName(LangEmployee.State)]
        public virtual string State { get; set; }

        public virtual string PersonState { get; set; }

        [NStringLength(20)]
        public virtual string Temp1 { get; set; }

        /// <summary>
        /// Separate from RequestedDays and RealisationDays. DurationInfo reads only those, not
        /// ReqDays, ReqHours, RealDays or RealHours.
        /// </summary>
        [HRDisplayName(LangEmployee.ReqDays)]
        public virtual double? ReqDays { get; set; }

        [HRDisplayName(LangEmployee.ReqHour)]
        public virtual double? ReqHours { get; set; }

        [HRDisplayName(LangEmployee.RealDays)]
        public virtual double? RealDays { get; set; }

        [HRDisplayName(LangEmployee.RealHour)]
        public virtual double? RealHours { get; set; }

        [SkipValidation]
        public virtual EmployeeGeneralEntity EmployeeGeneral { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset source is enum value 0.
        /// </summary>
        public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }

        public virtual string AbsenteeSourceDisplay
        {
            get { return NLanguageResource.Translate(AbsenteeSource); }
        }

        [HRDisplayName(LangEmployee.Employee)]
        public virtual string DemandantName { get; set; }

        [HRDisplayName(LangAbsence.AbsenceTypeName)]
        public virtual string AbsenceTypeName { get; set; }

        [HRDisplayName(LangEmployee.RequestedMin)]
        public virtual int? RequestedMinute { get; set; }

        [HRDisplayName(LangEmployee.RealMin)]
        public virtual int? RealMinute { get; set; }
        public virtual int? LLogicalRef { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// The code and its lookup entity are separate properties, and nothing here keeps them in
        /// step. The same holds for the other code/entity pairs below.
        /// </summary>
        public virtual string MainRegionCode { get; set; }
        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }
        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegion_HR")]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// At most 8 characters, like SectionCode; PositionCode allows 35.
        /// </summary>
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }
        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.Section)]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [NStringLength(35)]
        public virtual string PositionCode { get; set; }
        /// <summary>
        /// Unlike the other lookups here, Position has no SkipValidation, so its own rules apply
        /// during validation.
        /// </summary>
        [HRDisplayName(LangEmployee.Position)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [NLookup("_Unit_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Unit)]
        public virtual UnitEntity Unit { get; set; }
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }



    }

    
}
