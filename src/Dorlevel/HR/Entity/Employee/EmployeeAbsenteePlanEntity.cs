namespace Dorlevel.HR.Entity.Employee
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;

	using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Enums.Absence;
    using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Resource;

	///<summary>
	///EmployeeAbsenteePlanEntity sınıfı.
	///</summary>
	public class EmployeeAbsenteePlanEntity : NEntity
	{
		///<summary>
		///Id özelliği
		///</summary>
		public virtual int Id { get; set; }

		///<summary>
		///EmployeeAbsenteeId özelliği
		///</summary>
		public virtual int EmployeeAbsenteeId { get; set; }

		///<summary>
		///EmployeeId özelliği
		///</summary>
		public virtual int? EmployeeId { get; set; }

		///<summary>
		///IsPlan özelliği
		///</summary>
		public virtual bool IsPlan { get; set; }

		///<summary>
		///RequestDate özelliği
		///</summary>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.ldEmployeeAbsenteeSummaryRequestDate)]
		public virtual DateTime? RequestDate { get; set; }

		///<summary>
		///AbsenteeBeginDate özelliği
		///</summary>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.ldEmployeeAbsenteeSummaryTakenWorkDate)]
		[NRequired]
		public virtual DateTime? AbsenteeBeginDate { get; set; }

		///<summary>
		///BackToWorkDate özelliği
		///</summary>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.ldBackToWorkDate)]
		[NRequired]
		public virtual DateTime? BackToWorkDate { get; set; }

		///<summary>
		///AbsenteeTypeId özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangAbsence.ldAbsenceFormDefinitionBlockKeepTypeOfAbsence)]
		public virtual int AbsenteeTypeId { get; set; }

		///<summary>
		///AbsenceTypeCode özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangAbsence.ldAbsenceFormDefinitionBlockKeepTypeOfAbsence)]
		public virtual string AbsenceTypeCode { get; set; }

		///<summary>
		///AbsenceTypeName özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangAbsence.ldAbsenceFormDefinitionBlockKeepTypeOfAbsence)]
		public virtual string AbsenceTypeName { get; set; }

		///<summary>
		///AbsenteeSubType özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAbsenceSubType)]
		public virtual AbsenteeTypeEnum AbsenteeSubType { get; set; }

		///<summary>
		///AbsenteeReason özelliği
		///</summary>
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.ldAbsentReason)]
		public virtual string AbsenteeReason { get; set; }

		///<summary>
		///IsPaid özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldSalary)]
		public virtual YesNoEnum? IsPaid { get; set; }

		///<summary>
		///RequestedDays özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRequestPeriodNegative)]
		public virtual double? RequestedDays { get; set; }

		///<summary>
		///RequestedHours özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRequestPeriodPositive1)]
		public virtual double? RequestedHours { get; set; }

		///<summary>
		///RequestBeginTime özelliği
		///</summary>
		[NDataType(DataType.Time)]
		[HRDisplayName(LangEducation.ldBeginTimeEduRequest)]
		public virtual DateTime? RequestBeginTime { get; set; }

		///<summary>
		///RequestEndTime özelliği
		///</summary>
		[NDataType(DataType.Time)]
		[HRDisplayName(LangEducation.ldEndTimeEduRequest)]
		public virtual DateTime? RequestEndTime { get; set; }

		///<summary>
		///RealBeginTime özelliği
		///</summary>
		[NDataType(DataType.Time)]
		public virtual DateTime? RealBeginTime { get; set; }

		///<summary>
		///RealEndTime özelliği
		///</summary>
		[NDataType(DataType.Time)]
		public virtual DateTime? RealEndTime { get; set; }

		///<summary>
		///RequestCreatedBy özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRequestDoneBy)]
		public virtual string RequestCreatedBy { get; set; }

		///<summary>
		///RealisationInfoFilledBy özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationInfoFilledBy)]
		public virtual string RealisationInfoFilledBy { get; set; }

		///<summary>
		///ConsolidatedRecordId özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldConsolidationDate)]
		public virtual int? ConsolidatedRecordId { get; set; }

		///<summary>
		///InternalRequestSupervisorConfirmation özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAction)]
		public virtual char InternalRequestSupervisorConfirmation { get; set; }
		
		///<summary>
		///RequestSupervisorConfirmation özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAction)]
		[EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
		public virtual Common.ConfirmationEnum RequestSupervisorConfirmation
		{
			// Enum.ToObject does not check that the number is a defined member, so an unset field
			// ('\0') reads back as value 0 rather than failing. Any char fits in UInt16, so this
			// cast cannot lose data.
			get { return (Common.ConfirmationEnum)Enum.ToObject(typeof(Common.ConfirmationEnum), (UInt16)InternalRequestSupervisorConfirmation); }
			// The enum's numeric value is kept as a char code in the Internal field. In an
			// unchecked context only the low 16 bits survive. The EnumFilterDescriptor above names
			// that field by string, so renaming it breaks filtering.
			set { InternalRequestSupervisorConfirmation = (char)value; }
		}


		///<summary>
		///RequestSupervisorConfirmationDisplay özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAction)]
		public virtual string RequestSupervisorConfirmationDisplay 
		{
			get
			{
				// Computed on every read from the current confirmation value; nothing is stored,
				// so it changes as soon as the Internal char changes.
				return Framework.Resource.NLanguageResource.Translate(this.RequestSupervisorConfirmation);
			}
		
		}

		///<summary>
		///RealisationBeginDate özelliği
		///</summary>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.ldRealisationBeginDate)]
		public virtual DateTime? RealisationBeginDate { get; set; }

		///<summary>
		///InternalRealisationState özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationState)]
		public virtual char InternalRealisationState { get; set; }
		
		///<summary>
		///RealisationState özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationState)]
		[EnumFilterDescriptor("InternalRealisationState")]
		public virtual AbsenteeStateEnum RealisationState
		{
			// Uses the same char-to-enum mapping as RequestSupervisorConfirmation. The filter
			// targets InternalRealisationState by name.
			get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), (UInt16)InternalRealisationState); }
			// Stores the enum's numeric value as a char code; only the low 16 bits are kept in an
			// unchecked context.
			set { InternalRealisationState = (char)value; }
		}


		///<summary>
		///RealisationStateDisplay özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationState)]
		public virtual string RealisationStateDisplay 
		{
			get
			{
				return Framework.Resource.NLanguageResource.Translate(this.RealisationState);
			}
		
		}

		///<summary>
		///RealisationBackToWorkDate özelliği
		///</summary>
		[NDataType(DataType.Date)]
		[HRDisplayName(LangEmployee.ldRealisationBackToWorkDate)]
		public virtual DateTime? RealisationBackToWorkDate { get; set; }

		///<summary>
		///RealisationDays özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationPeriodNegative)]
		public virtual double? RealisationDays { get; set; }

		///<summary>
		///RealisationHours özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationPeriodNegative1)]
		public virtual double? RealisationHours { get; set; }

		///<summary>
		///RejectionReason özelliği
		///</summary>
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.ldReasonOfRejection)]
		public virtual string RejectionReason { get; set; }

		///<summary>
		///InternalRealisationSupervisorConfirmation özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAction)]
		public virtual char InternalRealisationSupervisorConfirmation { get; set; }
		
		///<summary>
		///RealisationSupervisorConfirmation özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAction)]
		[EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
		public virtual Common.ConfirmationEnum RealisationSupervisorConfirmation
		{
			// Uses the same char-to-enum mapping as the request confirmation, but backed by its
			// own Internal field.
			get { return (Common.ConfirmationEnum)Enum.ToObject(typeof(Common.ConfirmationEnum), (UInt16)InternalRealisationSupervisorConfirmation); }
			set { InternalRealisationSupervisorConfirmation = (char)value; }
		}


		///<summary>
		///RealisationSupervisorConfirmationDisplay özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldProcessRelatedToSupervision)]
		public virtual string RealisationSupervisorConfirmationDisplay 
		{
			get
			{
				return Framework.Resource.NLanguageResource.Translate(this.RealisationSupervisorConfirmation);
			}
		
		}

		///<summary>
		///RealisationAbsentConfirmation özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldWaitingConfirmationBySupervisorSuffix)]
		public virtual string RealisationAbsentConfirmation { get; set; }

		///<summary>
		///AttainableAdress özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRequestedAddress)]
		public virtual string AttainableAdress { get; set; }

		///<summary>
		///AttainableTel özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldAddingTelNumber)]
		public virtual string AttainableTel { get; set; }

		///<summary>
		///RequestedDurationType özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldDurationType)]
		public virtual string RequestedDurationType { get; set; }

		///<summary>
		///RealisationDurationType özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldDurationType)]
		public virtual string RealisationDurationType { get; set; }

		///<summary>
		///DemandantName özelliği
		///</summary>
		[NStringLength(101)]
		[HRDisplayName(LangEmployee.ldRequestDoneBy)]
		public virtual string DemandantName { get; set; }

		///<summary>
		///State özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldState)]
		public virtual string State { get; set; }

		///<summary>
		///PersonState özelliği
		///</summary>
		public virtual string PersonState { get; set; }

		///<summary>
		///AbsenteeSource özelliği
		///</summary>
		public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }
      
		///<summary>
		///AbsenteeSourceDisplay özelliği
		///</summary>
		public virtual string AbsenteeSourceDisplay 
		{
			get
			{
				// Translated on each read from AbsenteeSource; it is never stored.
				return Framework.Resource.NLanguageResource.Translate(this.AbsenteeSource);
			}
		
		}

		///<summary>
		///RequestedMinute özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRequestPeriodPositiveMinute)]
		public virtual int? RequestedMinute { get; set; }

		///<summary>
		///RealMinute özelliği
		///</summary>
		[HRDisplayName(LangEmployee.ldRealisationPeriodPositiveMinute)]
		public virtual int? RealMinute { get; set; }

		///<summary>
		///DurationInfo özelliği
		///</summary>
		[HRDisplayName(LangAbsence.ldDurationInfo)]
		public virtual string DurationInfo 
		{
			// Requested figures are shown only for a part whose realised figure is null. Realised
			// figures are shown only when they are non-zero. When nothing qualifies, the result
			// stays empty.
			get
			{
				string durationInfoText = String.Empty;
				string addChar = " ";

				// Days are assigned, not appended, so the days part always starts the text. A
				// value of 0 or below is skipped.
				if (RealisationDays == null && RequestedDays != null && RequestedDays > 0)
				{
					// Double-to-string follows the current culture, so 1.5 days reads "1,5" under
					// a culture that uses a comma separator.
					durationInfoText = RequestedDays + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldDay);
				}

				if (RealisationHours == null && RequestedHours != null && RequestedHours > 0)
				{
					durationInfoText = durationInfoText + RequestedHours + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldHour);
				}

				if (RealMinute == null && RequestedMinute != null && RequestedMinute > 0)
				{
					durationInfoText = durationInfoText + addChar + RequestedMinute + addChar + Framework.Resource.NLanguageResource.Translate(LangEmployee.ldMinutes);
				}

				// This assignment replaces everything built above. Requested hours or minutes
				// appended earlier are dropped once RealisationDays is positive, so the order of
				// these blocks decides the output.
				if (RealisationDays != null && RealisationDays > 0)
				{
					durationInfoText = RealisationDays + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldDay);
				}

				// RealisationDays of exactly 0 matches neither branch, and the requested days are
				// not used either, because the value is not null.
				if (RealisationDays != null && RealisationDays < 0)
				{
					// The reason is compared ordinally and case-sensitively with the excuse text
					// in the current language. A null reason, or one saved in another language,
					// keeps the negative sign. Example: -2 with a matching reason gives "2 " plus
					// the day word; otherwise it gives "-2 ".
					if (string.Equals(AbsenteeReason, Framework.Resource.NLanguageResource.Translate(LangAbsence.ldExcuse)))
					{
						durationInfoText = (RealisationDays * -1) + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldDay);
					}
					else
					{
						durationInfoText = RealisationDays + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldDay);
					}
				}

				// Realised hours and minutes are appended after the days part, so they follow
				// whatever days text was set above.
				if (RealisationHours != null && RealisationHours > 0)
				{
					durationInfoText = durationInfoText + RealisationHours + addChar + Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldHour);
				}

				if (RealMinute != null && RealMinute > 0)
				{
					durationInfoText = durationInfoText + RealMinute + addChar + Framework.Resource.NLanguageResource.Translate(LangEmployee.ldMinutes);
				}

				return durationInfoText;
			}
		}

		///<summary>
		///SubstituteEmployeeId özelliği
		///</summary>		
		public virtual int? SubstituteEmployeeId { get; set; }
		
		///<summary>
		///SubstituteEmployee özelliği
		///</summary>
		[SkipValidation]
		[HRDisplayName(LangAbsence.ldSelectedSubstitute)]
		[NLookup("_EmployeeSummaryForCommonOrgSchema")]
		public virtual EmployeeGeneralEntity SubstituteEmployee { get; set; }

		///<summary>
		///SubstituteEmployeeNameSurname özelliği
		///</summary>
		[HRDisplayName(LangAbsence.ldSubstituteEmployee)]
		public virtual string SubstituteEmployeeNameSurname 
		{
			get
			{
				// With no substitute loaded, the result is empty rather than a bare space.
				if (SubstituteEmployee == null)
					return string.Empty;
				// A null Name or Surname concatenates as empty, leaving just the other part plus
				// one space.
				return SubstituteEmployee.Name +" " + SubstituteEmployee.Surname;
			}
		
		}

		///<summary>
		///AbsenceFormIsSigned özelliği
		///</summary>
		public virtual Enums.Absence.YesNoEnum? AbsenceFormIsSigned { get; set; }

		///<summary>
		///AbsenceFormIsSignedDisplay özelliği
		///</summary>
		[HRDisplayName(LangAbsence.ldSignedForm)]
		public virtual string AbsenceFormIsSignedDisplay 
		{
			get
			{
				// A null value shows the pending text instead of being passed to Translate.
				if (AbsenceFormIsSigned == null)
				{
					return Framework.Resource.NLanguageResource.Translate(LangHRCommon.ldPending);
				}
				return Framework.Resource.NLanguageResource.Translate(AbsenceFormIsSigned);
			}
		
		}

		///<summary>
		///Değişebilir üst sınıf EID özelliği
		///</summary>
		public override string EID 
		{
			get
			{
				// EID comes from EmployeeAbsenteeId, not Id, so several plan rows that share one
				// EmployeeAbsenteeId report the same EID.
				return EmployeeAbsenteeId.ToString();
			}
		
		}

		///<summary>
		///İleri geriye doğru uyumluluğu bozulmadan ilave değişkenler
		///Bu kodu silmeyin
		///<summary>
		public virtual string InsertedBy {get;set;}
		
		///<summary>
		///İleri geriye doğru uyumluluğu bozulmadan ilave değişkenler
		///Bu kodu silmeyin
		///<summary>
		public virtual Nullable<DateTime> InsertDate {get;set;}
		
		///<summary>
		///İleri geriye doğru uyumluluğu bozulmadan ilave değişkenler
		///Bu kodu silmeyin
		///<summary>
		public virtual string UpdatedBy {get;set;}
		
		///<summary>
		///İleri geriye doğru uyumluluğu bozulmadan ilave değişkenler
		///Bu kodu silmeyin
		///<summary>
		public virtual Nullable<DateTime> UpdateDate {get;set;}
		
		///<summary>
		///İleri geriye doğru uyumluluğu bozulmadan ilave değişkenler
		///Bu kodu silmeyin
		///<summary>
		public virtual bool NoAutoStamp {get;set;}


	}
}
