/*
 * Holds one industrial accident report: the workplace, the injured employee, the accident itself,
 * witnesses, diagnosis and root causes. The copying constructor fills the workplace and employee
 * sections from an EmployeeIndustrialAccidentInfoDTO and sets fixed defaults for dates, times and
 * statuses, leaving the accident details for the caller. Enum-valued fields are stored as a char
 * in an Internal* property. A nullable-enum wrapper converts to and from that char, and a *Display
 * property turns the wrapper's value into translated text. YesNoEnum fields have bool? wrappers
 * for checkbox-style binding, and lookup objects sit beside separate code or id properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using EmploymentWorkingEnum = Dorlevel.HR.Entity.SafetyAndHealth.EmploymentWorkingEnum;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// Implements IHRDTO. Its attributes carry the validation limits (NStringLength, NRequired,
    /// NDataType) and the display-name resource keys.
    /// </summary>
    public class IndustrialAccidentDTO : IHRDTO
    {

        /// <summary>
        /// Leaves every property at its default. Each Internal* char is '\0', so every enum wrapper
        /// reads back the enum value 0, not null, until it is set.
        /// </summary>
        public IndustrialAccidentDTO()
        {

        }

        /// <summary>
        /// Builds a new report pre-filled from an employee's workplace and personal data. A null
        /// argument fails with a NullReferenceException on the first member access, after the four
        /// date and time defaults have already been set.
        /// </summary>
        public IndustrialAccidentDTO(EmployeeIndustrialAccidentInfoDTO empIndAccDto)
        {
            // The accident and issue dates both start at the current local date and time, so a
            // report created now is dated now until the user edits it.
            AccidentDate = DateTime.Now;
            // ToShortTimeString follows the current culture, so the stored text may be "14:05" or
            // "2:05 PM". The property allows at most 10 characters.
            TimeOfAccident = DateTime.Now.ToShortTimeString();
            // The work start time is always seeded with the fixed text "08:00", whatever the
            // employee's real schedule is.
            TimeOfWorkStarted = "08:00";
            IssueDate = DateTime.Now;


            // Some workplace fields are copied from source members with different names.
            // WorkRegistrationNumber comes from CompanySocialSecurityInfo, WorkBusinessName from
            // CompanyTitle and WorkAddress from MainStreetInfo.
            WorkPlaceProvince = empIndAccDto.Province;
            WorkRegistrationNumber = empIndAccDto.CompanySocialSecurityInfo;
            WorkTaxAdministration = empIndAccDto.TaxAdministration;
            WorkTaxNumber = empIndAccDto.TaxNumber;
            // The source Phone goes into WorkTelFax and the source Fax into WorkFax, so the two
            // fax-related fields hold different values.
            WorkTelFax = empIndAccDto.Phone;
            WorkFax = empIndAccDto.Fax;
            WorkBusinessName = empIndAccDto.CompanyTitle;
            WorkAddress = empIndAccDto.MainStreetInfo;
            // The eight headcounts and their total are copied as given. Nothing here checks that
            // TotalCount equals the sum of the others.
            MenCount = empIndAccDto.MenCount;
            WomenCount = empIndAccDto.WomenCount;
            ChildrenCount = empIndAccDto.ChildrenCount;
            ApprenticeCount = empIndAccDto.ApprenticeCount;
            TerrorVictimCount = empIndAccDto.TerrorVictimCount;
            DisabledCount = empIndAccDto.DisabledCount;
            ConvictedCount = empIndAccDto.ConvictedCount;
            ConvictedPreviouslyCount = empIndAccDto.ConvictedPreviouslyCount;
            TotalCount = empIndAccDto.TotalCount;
            EntryDate = empIndAccDto.EntryDate;
            HomePhoneNumber = empIndAccDto.HomePhoneNumber;
            GsmNumber = empIndAccDto.GsmNumber;
            // Assigning through the enum wrapper stores the value as a char in
            // InternalMaritalStatus. The same happens below for AcademicBackground,
            // EmploymentTime, EmploymentWorking and PremiumPayingStatus.
            MaritalStatus = empIndAccDto.MaritalStatus;
            // The source LastEducation supplies the report's education level.
            AcademicBackground = empIndAccDto.LastEducation;
            // Working time is always seeded as full time; the source DTO has no value for it here.
            EmploymentTime = WorkingTimeEnum.IaFullTime;
            // Convicted, not ConvictedPreviously, is filled from the source's ConvictedPreviously
            // by a numeric cast to YesNoEnum. ConvictedPreviously is left null.
            Convicted = (YesNoEnum)empIndAccDto.ConvictedPreviously;
            // Also a numeric cast, so the source value must use the same numbers as YesNoEnum's
            // members.
            TerorVictiom = (YesNoEnum)empIndAccDto.TerorVictiom;
            EmploymentWorking = empIndAccDto.EmploymentStatus;
            // The same source EntryDate seeds both EntryDate and LastEntryDate. The two are
            // independent properties afterwards.
            LastEntryDate = empIndAccDto.EntryDate;
            EmergencyNameSurname = empIndAccDto.EmergencyNameSurname;
            EmergencyHomePhone = empIndAccDto.EmergencyHomePhoneNumber;
            EmergencyGsm = empIndAccDto.EmergencyGsmNumber;
            EmergencyAddress = empIndAccDto.EmergencyAddress;
            // Premium paying status is always seeded as Ended. It is stored as a char through the
            // wrapper setter.
            PremiumPayingStatus = PremiumPayingStatusEnum.Ended;
        }

        /// <summary>
        /// Identifier of the report record. It is 0 on a new instance, and no constructor sets it.
        /// </summary>
        public virtual int IndustrialAcciedentId { get; set; }

         /// <summary>
         /// The numeric code and the ExaminationDTO object are separate properties. Nothing in this
         /// class keeps them in step, so callers set whichever the consumer reads.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.EXAMINATIONCODE)]
         public virtual int ExaminationCode { get; set; }
         public virtual ExaminationDTO Examination { get; set; }

         /// <summary>
         /// Seeded with the current local time by the copying constructor, though it is marked as a
         /// date.
         /// </summary>
         [NDataType(DataType.Date)]
         [HRDisplayName(LangSafetyAndHealth.ISSUEDATE)]
         public virtual DateTime? IssueDate { get; set; }

         [NStringLength(30)]
         [HRDisplayName(LangSafetyAndHealth.WORKPLACEPROVINCE)]
         public virtual string WorkPlaceProvince { get; set; }

         [NStringLength(50)]
         [HRDisplayName(LangSafetyAndHealth.WORKREGISTRATIONNUMBER)]
         public virtual string WorkRegistrationNumber { get; set; }

         [NStringLength(50)]
         [HRDisplayName(LangSafetyAndHealth.WORKTAXADMINISTRATON)]
         public virtual string WorkTaxAdministration { get; set; }

         [NStringLength(50)]
         [HRDisplayName(LangSafetyAndHealth.WORKTAXNUMBER)]
         public virtual string WorkTaxNumber { get; set; }

         [NStringLength(60)]
         [HRDisplayName(LangSafetyAndHealth.WORKTELFAX)]
         public virtual string WorkTelFax { get; set; }

         [NStringLength(20)]
         [HRDisplayName(LangSafetyAndHealth.WORKFAX)]
         public virtual string WorkFax { get; set; }

         [NStringLength(150)]
         [HRDisplayName(LangSafetyAndHealth.WORKBUSINESSNAME)]
         public virtual string WorkBusinessName { get; set; }

         [NStringLength(150)]
         [HRDisplayName(LangSafetyAndHealth.WORKADDRESS)]
         public virtual string WorkAddress { get; set; }

         /// <summary>
         /// The headcount fields are nullable shorts, so each holds at most 32767, and null means
         /// the count was not given.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.WOMENCOUNT)]
         public virtual short? WomenCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.MENCOUNT)]
         public virtual short? MenCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.CHILDRENCOUNT)]
         public virtual short? ChildrenCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.APPRENTICECOUNT)]
         public virtual short? ApprenticeCount { get; set; }

        [HRDisplayName(LangSafetyAndHealth.TERRORVICTIMCOUNT)]
         public virtual short? TerrorVictimCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.DISABLEDCOUNT)]
         public virtual short? DisabledCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.CONVICTEDCOUNT)]
         public virtual short? ConvictedCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.CONVICTEDPREVIOUSLYCOUNT)]
         public virtual short? ConvictedPreviouslyCount { get; set; }

         [HRDisplayName(LangSafetyAndHealth.TOTALCOUNT)]
         public virtual short? TotalCount { get; set; }

         [NDataType(DataType.Date)]
         [HRDisplayName(LangSafetyAndHealth.ENTRYDATE)]
         public virtual DateTime? EntryDate { get; set; }

        /// <summary>
        /// Raw storage for MaritalStatus. The char's numeric code is the enum's numeric value, and
        /// this is the property the EnumFilterDescriptor on the wrapper names.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MARITALSTATUS)]
        public virtual char InternalMaritalStatus { get; set; }
        
        [EnumFilterDescriptor("InternalMaritalStatus")]
        [HRDisplayName(LangSafetyAndHealth.MARITALSTATUS)]
        public virtual CivilStateEnum? MaritalStatus
        {
            // Enum.ToObject receives the char through its ushort overload and returns a boxed
            // enum, even for codes no member defines. So this getter never returns null; an unset
            // '\0' reads as value 0.
            get { return (CivilStateEnum?) Enum.ToObject(typeof(CivilStateEnum), InternalMaritalStatus); }
            set
            {
                // The setter casts the nullable value straight to char. Assigning null raises
                // InvalidOperationException, so callers pass a member, never null.
                InternalMaritalStatus = (char)value;
            }
        }

        /// <summary>
        /// Read-only text for the UI. Because the wrapper getter never returns null, the cast
        /// always passes a boxed CivilStateEnum to NLanguageResource.Translate.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MARITALSTATUS)]
        public virtual string MaritalStatusDisplay
        {
            get
            {
                return NLanguageResource.Translate((Enum)MaritalStatus);
            }
        }

        /// <summary>
        /// Raw char storage for the education level. Its code is the EducationLevelEnum numeric
        /// value.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EDUCATIONSTATUS)]
        public virtual char InternalAcademicBackground { get; set; }

        /// <summary>
        /// Converts to and from InternalAcademicBackground in the same way as MaritalStatus. It
        /// never reads as null, and a null assignment throws.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EDUCATIONSTATUS)]
        [EnumFilterDescriptor("InternalAcademicBackground")]
        public virtual EducationLevelEnum? AcademicBackground
        {
            get
            {
                return (EducationLevelEnum?) Enum.ToObject(typeof(EducationLevelEnum), InternalAcademicBackground);
            }
            set
            {
                InternalAcademicBackground = (char) value;
            }
        }

        /// <summary>
        /// Translated label for the current education level, read through the wrapper.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EDUCATIONSTATUS)]
        public virtual string AcademicBackgroundDisplay
        {
          get
          {
            return NLanguageResource.Translate((Enum)AcademicBackground);
          }
        }

        /// <summary>
        /// Raw char storage for the public/private employment type. It is not filled by the copying
        /// constructor, so it stays '\0' unless set.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.PUBLICEMPLOYMENTSTATUS)]
        public virtual char InternalEmploymentPublicPrivate { get; set; }

         /// <summary>
         /// EmploymentTypeEnum view over InternalEmploymentPublicPrivate. It follows the same
         /// char/enum round-trip and null rule as the other wrappers.
         /// </summary>
         [EnumFilterDescriptor("InternalEmploymentPublicPrivate")]
         [HRDisplayName(LangSafetyAndHealth.PUBLICEMPLOYMENTSTATUS)]
         public virtual EmploymentTypeEnum? EmploymentPublicPrivate
         {
             get { return (EmploymentTypeEnum?)Enum.ToObject(typeof(EmploymentTypeEnum), InternalEmploymentPublicPrivate); }
             set
             {
                 InternalEmploymentPublicPrivate = (char)value;
             }
         }

        /// <summary>
        /// Translated label for the employment type. Until the field is set it translates the enum
        /// value 0.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.PUBLICEMPLOYMENTSTATUS)]
        public virtual string EmploymentPublicPrivateDisplay
        {
          get
          {
            return NLanguageResource.Translate((Enum)EmploymentPublicPrivate);
          }
        }

        /// <summary>
        /// Raw char storage for the employment status that the copying constructor takes from the
        /// source EmploymentStatus.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTWORKING)]
        public virtual char InternalEmploymentWorking { get; set; }

         /// <summary>
         /// EmploymentWorkingEnum here is the SafetyAndHealth entity type picked by the alias in
         /// the usings, not a DTO enum of the same name.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTWORKING)]
         [EnumFilterDescriptor("InternalEmploymentWorking")]
         public virtual EmploymentWorkingEnum? EmploymentWorking
         {
             get { return (EmploymentWorkingEnum?)Enum.ToObject(typeof(EmploymentWorkingEnum), InternalEmploymentWorking); }
             set
             {
                 InternalEmploymentWorking = (char)value;
             }
         }

        /// <summary>
        /// Translated label for the employment status.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTWORKING)]
        public virtual string EmploymentWorkingDisplay
        {
          get
          {
            return NLanguageResource.Translate((Enum)EmploymentWorking);
          }
        }

         /// <summary>
         /// The YesNoEnum fields below can be null, Yes or No. Each has a bool? companion further
         /// down that collapses them to true or false.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.CONVICTEDPREVIOUSLYCOUNT)]
         public virtual YesNoEnum? ConvictedPreviously { get; set; }

         [HRDisplayName(LangSafetyAndHealth.CONVICTEDCOUNT)]
         public virtual YesNoEnum? Convicted { get; set; }

         [HRDisplayName(LangSafetyAndHealth.DISABLEDCOUNT)]
         public virtual YesNoEnum? Disabled { get; set; }

         [HRDisplayName(LangSafetyAndHealth.SECONDMENT)]
         public virtual YesNoEnum? Secondment { get; set; }

         [HRDisplayName(LangSafetyAndHealth.TERRORVICTIMCOUNT)]
         public virtual YesNoEnum? TerorVictiom { get; set; }

         [HRDisplayName(LangSafetyAndHealth.APPRENTICECOUNT)]
         public virtual YesNoEnum? Apprentice { get; set; }

         [HRDisplayName(LangSafetyAndHealth.OTHER1)]
         public virtual YesNoEnum? Other1 { get; set; }

         [HRDisplayName(LangSafetyAndHealth.SUBEMPLOYERWORKING)]
         public virtual YesNoEnum? SubEmployerWorking { get; set; }

         /// <summary>
         /// Raw char storage for the working-time kind. The copying constructor always sets it to
         /// the char for IaFullTime.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTTIME)]
         public virtual char InternalEmploymentTime { get; set; }

         /// <summary>
         /// WorkingTimeEnum view over InternalEmploymentTime, with the same conversion and null
         /// rule.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTTIME)]
         [EnumFilterDescriptor("InternalEmploymentTime")]
         public virtual WorkingTimeEnum? EmploymentTime
         {
             get { return (WorkingTimeEnum?)Enum.ToObject(typeof(WorkingTimeEnum), InternalEmploymentTime); }
             set
             {
                 InternalEmploymentTime = (char)value;
             }
         }

        /// <summary>
        /// Translated label for the working-time kind.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EMPLOYMENTTIME)]
        public virtual string EmploymentTimeDisplay
        {
          get
          {
            return NLanguageResource.Translate((Enum)EmploymentTime);
          }
        }

         /// <summary>
         /// Raw char storage for the premium paying status, seeded to the char for Ended by the
         /// copying constructor.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.PREMIUMPAYMENTSTATUS)]
         public virtual char InternalPremiumPayingStatus { get; set; }

         /// <summary>
         /// PremiumPayingStatusEnum view over InternalPremiumPayingStatus, with the same conversion
         /// and null rule.
         /// </summary>
         [EnumFilterDescriptor("InternalPremiumPayingStatus")]
         [HRDisplayName(LangSafetyAndHealth.PREMIUMPAYMENTSTATUS)]
         public virtual PremiumPayingStatusEnum? PremiumPayingStatus
         {
             get { return (PremiumPayingStatusEnum?)Enum.ToObject(typeof(PremiumPayingStatusEnum), InternalPremiumPayingStatus); }
             set
             {
                 InternalPremiumPayingStatus = (char)value;
             }
         }

         /// <summary>
         /// Translated label for the premium paying status, read through the wrapper.
         /// </summary>
         [HRDisplayName(LangEmployee.TERMINATED)]
         public virtual string PremiumPayingStatusDisplay
         {
             get
             {
                 return NLanguageResource.Translate((Enum)PremiumPayingStatus);
             }
         }

         [HRDisplayName(LangSafetyAndHealth.LASTPREMIUMPAYMENTDATE)]
         [NDataType(DataType.Date)]
         public virtual DateTime? PremiumPayLastDate { get; set; }

         /// <summary>
         /// Nullable short count; not filled by either constructor.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.LASTYEARPAIDVACATION)]
         public virtual short? LastYearPaidVacation { get; set; }

         /// <summary>
         /// Seeded from the same source EntryDate as EntryDate.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.LASTENTRYDATE)]
         [NDataType(DataType.Date)]
         public virtual DateTime? LastEntryDate { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.OCCUPATION_COMMON_DOC)]
         public virtual string Occupation { get; set; }

         [NStringLength(50)]
         [HRDisplayName(LangSafetyAndHealth.NATIONALITY)]
         public virtual string Nationality { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.EMERGENCYNAMESURNAME)]
         public virtual string EmergencyNameSurname { get; set; }

         [NStringLength(150)]
         [HRDisplayName(LangSafetyAndHealth.EMERGENCYADDRESS)]
         public virtual string EmergencyAddress { get; set; }

         /// <summary>
         /// Seeded with the current local date and time by the copying constructor.
         /// </summary>
         [NDataType(DataType.Date)]
         [HRDisplayName(LangSafetyAndHealth.ACCIDENTDATE)]
         public virtual DateTime? AccidentDate { get; set; }

         /// <summary>
         /// Kept as free text of at most 10 characters, not as a TimeSpan. The constructor's
         /// "08:00" fits, and nothing here checks the format.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.TIMEOFWORKSTARTED)]
         [NStringLength(10)]
         public virtual string TimeOfWorkStarted { get; set; }

         /// <summary>
         /// Text of at most 10 characters holding the culture-formatted short time from the copying
         /// constructor, or whatever the user enters.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.TIMEOFACCIDENT)]
         [NStringLength(10)]
         public virtual string TimeOfAccident { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.WORKDONE)]
         public virtual string WorkDone { get; set; }

         [HRDisplayName(LangSafetyAndHealth.CAUSE)]
         [NStringLength(100)]
         public virtual string Cause { get; set; }

         /// <summary>
         /// Raw char storage for the work disability status. It is not seeded by either
         /// constructor.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DISABILITYSTATUS)]
         public virtual char InternalWorkDisabilityStatus { get; set; }

         /// <summary>
         /// DisabilityStatusEnum view over InternalWorkDisabilityStatus, with the same conversion
         /// and null rule.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DISABILITYSTATUS)]
         [EnumFilterDescriptor("InternalWorkDisabilityStatus")]
         public virtual DisabilityStatusEnum? WorkDisabilityStatus
         {
             get { return (DisabilityStatusEnum?)Enum.ToObject(typeof(DisabilityStatusEnum), InternalWorkDisabilityStatus); }
             set
             {
                 InternalWorkDisabilityStatus = (char)value;
             }
         }

         /// <summary>
         /// Translated label for the disability status.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DISABILITYSTATUS)]
         public virtual string WorkDisabilityStatusDisplay
         {
             get
             {
                 return NLanguageResource.Translate((Enum)WorkDisabilityStatus);
             }
         }

         [HRDisplayName(LangSafetyAndHealth.WOUNDTYPE)]
         [NStringLength(100)]
         public virtual string WoundType { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.WOUNDPLACE)]
         public virtual string WoundPlace { get; set; }
         
         [HRDisplayName(LangSafetyAndHealth.WORKPLACESIZE)]
         [NStringLength(100)]
         public virtual string WorkPlaceSize { get; set; }
         
         [HRDisplayName(LangSafetyAndHealth.WORKINGPLACE)]
         [NStringLength(100)]
         public virtual string WorkingPlace{ get; set; }

         [HRDisplayName(LangSafetyAndHealth.WORKINGENVIRONMENT)]
         [NStringLength(100)]
         public virtual string WorkingEnvironment { get; set; }
         
         [HRDisplayName(LangSafetyAndHealth.COMMONACTIVITYATTIMEOFACCIDENT)]
         [NStringLength(150)]
         public virtual string CommonActivityAtTheTimeOfAccident { get; set; }
         
         [HRDisplayName(LangSafetyAndHealth.PRIVATEACTIVITYATTIMEOFACCIDENT)]
         [NStringLength(150)]
         public virtual string PrivateActivityBeforeTheTimeOfAccident { get; set; }
          
         [HRDisplayName(LangSafetyAndHealth.DEVIATION)]
         [NStringLength(150)]
         public virtual string Deviation { get; set; }

         [NStringLength(150)]
         [HRDisplayName(LangSafetyAndHealth.EVENT)]
         public virtual string Event { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ACTIVITYINSTRUMENT)]
         [NStringLength(100)]
         public virtual string ActivityInstrument { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ACCIDENTINSTRUMENT)]
         [NStringLength(100)]
         public virtual string AccidentInstrument { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.INJURYINSTRUMENT)]
         public virtual string InjuryInstrument { get; set; }

         /// <summary>
         /// Raw char storage for whether a witness exists. It reads as enum value 0 until set.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.WITNESSEXISTS)]
         public virtual char InternalWitnessExists { get; set; }
         /// <summary>
         /// WitnessExistEnum view over InternalWitnessExists, with the same conversion and null
         /// rule as the other wrappers.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.WITNESSEXISTS)]
         [EnumFilterDescriptor("InternalWitnessExists")]
         public virtual WitnessExistEnum? WitnessExists
         {
             get { return (WitnessExistEnum?)Enum.ToObject(typeof(WitnessExistEnum), InternalWitnessExists); }
             set
             {
                 InternalWitnessExists = (char)value;
             }
         }

         /// <summary>
         /// Translated label for the witness flag, read through the wrapper.
         /// </summary>
         [HRDisplayName(LangEmployee.TERMINATED)]
         public virtual string WitnessExistsDisplay
         {
             get
             {
                 return NLanguageResource.Translate((Enum)WitnessExists);
             }
         }

         /// <summary>
         /// The witness name and address fields are independent strings. Nothing here ties them to
         /// the WitnessExists value.
         /// </summary>
         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.FIRSTWITNESSNAMESURNAME)]
         public virtual string FirstWitnessNameSurname { get; set; }

         [NStringLength(150)]
         [HRDisplayName(LangSafetyAndHealth.FIRSTWITNESSADDRESS)]
         public virtual string FirstWitnessAddress { get; set; }

         [HRDisplayName(LangSafetyAndHealth.SECONDWITNESSNAMESURNAME)]
         [NStringLength(100)]
         public virtual string SecondWitnessNameSurname { get; set; }

         [HRDisplayName(LangSafetyAndHealth.SECONDWITNESSADDRESS)]
         [NStringLength(150)]
         public virtual string SecondWitnessAddress { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ACCIDENTDESCRIPTION)]
         [NStringLength(500)]
         public virtual string AccidentDescription { get; set; }

         [NDataType(DataType.Date)]
         [HRDisplayName(LangSafetyAndHealth.DIAGNOSISDATE)]
         public virtual DateTime? DiagnosisDate { get; set; }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.DIAGNOSISPOSITION)]
         public virtual string DiagnosisPosition { get; set; }

         [HRDisplayName(LangSafetyAndHealth.DIAGNOSISTYPE)]
         [NStringLength(150)]
         public virtual string DiagnosisType { get; set; }

         /// <summary>
         /// Raw char storage for how the diagnosis was determined.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DETERMINATIONTYPE)]
         public virtual char InternalDeterminationType { get; set; }

         /// <summary>
         /// DeterminationTypeEnum view over InternalDeterminationType, with the same conversion and
         /// null rule.
         /// </summary>
         [EnumFilterDescriptor("InternalDeterminationType")]
         [HRDisplayName(LangSafetyAndHealth.DETERMINATIONTYPE)]
         public virtual DeterminationTypeEnum? DeterminationType
         {
             get { return (DeterminationTypeEnum?)Enum.ToObject(typeof(DeterminationTypeEnum), InternalDeterminationType); }
             set
             {
                 InternalDeterminationType = (char)value;
             }
         }

         /// <summary>
         /// Translated label for the determination type.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DETERMINATIONTYPE)]
         public virtual string DeterminationTypeDisplay
         {
             get
             {
                 return NLanguageResource.Translate((Enum)DeterminationType);
             }
         }

         [NStringLength(100)]
         [HRDisplayName(LangSafetyAndHealth.ISSUEDBY)]
         public virtual string IssuedBy { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ISSUEDBYEMAIL)]
         [NStringLength(100)]
         public virtual string IssuedByEmail { get; set; }

         /// <summary>
         /// Seeded from the source EmergencyHomePhoneNumber. It allows up to 100 characters, while
         /// the employee's own HomePhoneNumber allows 30.
         /// </summary>
         [NStringLength(100)]
         [HRDisplayName(LangEmployee.HOMEPHONE)]
         public virtual string EmergencyHomePhone { get; set; }

         /// <summary>
         /// Seeded from the source EmergencyGsmNumber and limited to 150 characters.
         /// </summary>
         [HRDisplayName(LangEmployee.GSM)]
         [NStringLength(150)]
         public virtual string EmergencyGsm { get; set; }

         [HRDisplayName(LangEmployee.GSM)]
         [NStringLength(30)]
         public virtual string GsmNumber { get; set; }

         [HRDisplayName(LangEmployee.HOMEPHONE)]
         [NStringLength(30)]
         public virtual string HomePhoneNumber { get; set; }

         /// <summary>
         /// Two-valued view of Convicted. The getter returns true only for Yes, and false for No,
         /// null or any other value, so it never yields null. The setter stores Yes for true and No
         /// for both false and null. For example, setting null leaves Convicted as No, not null.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.CONVICTEDCOUNT)]
         public virtual bool? IsConvicted
         {
             get { return Convicted != null && Convicted == YesNoEnum.Yes; }
             set { Convicted = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same true/false mapping over ConvictedPreviously. After the copying constructor it
         /// reads false, because that constructor leaves ConvictedPreviously null.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.CONVICTEDPREVIOUSLYCOUNT)]
         public virtual bool? IsConvictedPreviously
         {
             get { return ConvictedPreviously != null && ConvictedPreviously == YesNoEnum.Yes;}
             set { ConvictedPreviously = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over Disabled: only Yes gives true, and writing null or false stores
         /// No.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.DISABLEDCOUNT)]
         public virtual bool? IsDisabled
         {
             get { return Disabled != null && Disabled == YesNoEnum.Yes; }
             set { Disabled = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over Secondment.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.SECONDMENT)]
         public virtual bool? IsSecondment
         {
             get { return Secondment != null && Secondment == YesNoEnum.Yes; }
             set { Secondment = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over TerorVictiom, which the copying constructor fills by casting the
         /// source value.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.TERRORVICTIMCOUNT)]
         public virtual bool? IsTerrorVictim
         {
             get { return TerorVictiom != null && TerorVictiom == YesNoEnum.Yes; }
             set { TerorVictiom = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over Apprentice.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.APPRENTICECOUNT)]
         public virtual bool? IsApprentice
         {
             get { return Apprentice != null && Apprentice == YesNoEnum.Yes; }
             set { Apprentice = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over Other1.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.OTHER1)]
         public virtual bool? IsOther1
         {
             get { return Other1 != null && Other1 == YesNoEnum.Yes; }
             set { Other1 = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The same mapping over SubEmployerWorking.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.SUBEMPLOYERWORKING)]
         public virtual bool? IsSubEmployerWorking
         {
             get { return SubEmployerWorking != null && SubEmployerWorking == YesNoEnum.Yes; }
             set { SubEmployerWorking = value == true ? YesNoEnum.Yes : YesNoEnum.No; }
         }

         /// <summary>
         /// The lookup entity and AccidentTypeCode are separate properties, and this class does not
         /// copy one into the other. Only the code is marked NRequired.
         /// </summary>
         [NLookup("_AccidentType")]
         [HRDisplayName(LangSafetyAndHealth.ACCIDENT_TYPE)]
         public virtual AccidentTypeEntity AccidentType { get; set; }

         [NRequired]
         [HRDisplayName(LangSafetyAndHealth.ACCIDENT_TYPE)]
         public virtual string AccidentTypeCode { get; set; }

         /// <summary>
         /// Not worked out from AccidentDate here; it stays null unless a caller sets it.
         /// </summary>
         public virtual DayofWeekEnum? AccidentDateDay { get; set; }

         /// <summary>
         /// The AccidentDegreeDTO object and AccidentDegreeId are set independently. The id is a
         /// plain int and is 0 when unset.
         /// </summary>
         [NLookup("_AccidentDegreeDTO")]
         [HRDisplayName(LangSafetyAndHealth.ACCIDENT_DEGREE)]
         public virtual AccidentDegreeDTO AccidentDegree { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ACCIDENT_DEGREE)]
         public virtual int AccidentDegreeId { get; set; }

         /// <summary>
         /// InjuryTypeDTO lookup, paired with the plain int InjuryTypeId that is 0 when unset.
         /// </summary>
         [NLookup("_InjuryType")]
         [HRDisplayName(LangSafetyAndHealth.INJURY_TYPE)]
         public virtual InjuryTypeDTO InjuryType { get; set; }

         [HRDisplayName(LangSafetyAndHealth.INJURY_TYPE)]
         public virtual int InjuryTypeId { get; set; }

         /// <summary>
         /// RootCausesEntity lookup, paired with RootCausesCode. Unlike AccidentTypeCode, the code
         /// is not marked required.
         /// </summary>
         [NLookup("_RootCauses")]
         [HRDisplayName(LangSafetyAndHealth.ROOTCAUSE)]
         public virtual RootCausesEntity RootCauses { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ROOTCAUSE)]
         public virtual string RootCausesCode { get; set; }

         [NStringLength(250)]
         [HRDisplayName(LangSafetyAndHealth.INTERVENTION)]
         public virtual string Intervention { get; set; }

         [HRDisplayName(LangSafetyAndHealth.ROOTCAUSESEXPLANATION)]
         [NStringLength(500)]
         public virtual string RootCausesExplanation { get; set; }

         /// <summary>
         /// A collection of organ definition codes marked SkipValidation. It may be null, because
         /// no constructor creates it.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.ORGANDEFINITIONCODES)]
         [SkipValidation]
         public virtual IEnumerable<string> OrganDefinitionCodes { get; set; }

         /// <summary>
         /// A non-nullable int, so an unset value reads as 0 rather than as missing.
         /// </summary>
         [HRDisplayName(LangSafetyAndHealth.SICKREPORTDAY)]
         public virtual int SickReportDay { get; set; }
    }
}
