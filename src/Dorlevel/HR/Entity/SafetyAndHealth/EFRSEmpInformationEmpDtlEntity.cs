/*
 * Holds one industrial accident record for an employee. It covers the workplace and employer
 * identity, headcount figures, and the injured person's personal and employment details. It also
 * covers the accident's time, place, cause, injury, witnesses and diagnosis, lookup references and
 * audit stamp fields. The second constructor pre-fills a new record from an
 * EmployeeIndustrialAccidentInfoEntity and sets clock-based defaults. Coded values are kept in a
 * char property (Internal...), with a nullable enum view that converts both ways and a read-only
 * ...Display string produced by the framework translator. Yes/no values get a bool? view that maps
 * onto YesNoEnum, and lookup references are held as both an entity and a separate code or id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO.ComparerFilters;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Entity class for Accident
    /// </summary>
    public class IndustrialAccidentEntity : Framework.Entity.NEntity, Framework.Entity.IHaveStamp, Framework.Entity.IHaveEntityId
    {
        #region Constructor

        /// <summary>
        /// Leaves every property at its type default: strings, entity references and nullable
        /// values are null, the Internal char codes are '\0', and SickReportDay, EntityId and
        /// IndustrialAcciedentId are 0.
        /// </summary>
        public IndustrialAccidentEntity()
        {

        }

        /// <summary>
        /// Builds a new record pre-filled from the given employee accident info, so company,
        /// headcount, contact and employment data are already in place. The argument must not be
        /// null. The first four assignments only read the clock, so a null argument throws
        /// NullReferenceException at the WorkPlaceProvince line, after those defaults are set.
        /// Fields the source does not supply stay at their defaults, including Secondment,
        /// Disabled, Apprentice, PremiumPayingStatus and all accident detail text.
        /// </summary>
        public IndustrialAccidentEntity(Dorlevel.HR.Entity.SafetyAndHealth.EmployeeIndustrialAccidentInfoEntity empIndAccEntity)
        {
            // AccidentDate and IssueDate take DateTime.Now including its time of day, while
            // TimeOfAccident keeps the time separately as text. That text is formatted by the
            // current culture, for example "14:35" or "2:35 PM", and fits its 10-character limit.
            AccidentDate = DateTime.Now;
            TimeOfAccident = DateTime.Now.ToShortTimeString();
            // The start of work is the fixed text "08:00". It is not derived from the clock or
            // from the source entity.
            TimeOfWorkStarted = "08:00";
            IssueDate = DateTime.Now;
            WorkPlaceProvince = empIndAccEntity.Province;
            // The source's CompanySocialSecurityInfo is the value stored as the workplace
            // registration number.
            WorkRegistrationNumber = empIndAccEntity.CompanySocialSecurityInfo;
            WorkTaxAdministration = empIndAccEntity.TaxAdministration;
            WorkTaxNumber = empIndAccEntity.TaxNumber;
            // The source's Phone goes to WorkTelFax and Fax to WorkFax; the targets allow 60 and
            // 20 characters respectively.
            WorkTelFax = empIndAccEntity.Phone;
            WorkFax = empIndAccEntity.Fax;
            WorkBusinessName = empIndAccEntity.CompanyTitle;
            WorkAddress = empIndAccEntity.MainStreetInfo;
            // The nine headcount figures are copied one for one. TotalCount is taken as given and
            // is never recomputed from the other counts, here or anywhere else in this class.
            MenCount = empIndAccEntity.MenCount;
            WomenCount = empIndAccEntity.WomenCount;
            ChildrenCount = empIndAccEntity.ChildrenCount;
            ApprenticeCount = empIndAccEntity.ApprenticeCount;
            TerrorVictimCount = empIndAccEntity.TerrorVictimCount;
            DisabledCount = empIndAccEntity.DisabledCount;
            ConvictedCount = empIndAccEntity.ConvictedCount;
            ConvictedPreviouslyCount = empIndAccEntity.ConvictedPreviouslyCount;
            TotalCount = empIndAccEntity.TotalCount;
            // The source's EntryDate fills both EntryDate and LastEntryDate below, so the two
            // start out equal.
            EntryDate = empIndAccEntity.EntryDate;
            HomePhoneNumber = empIndAccEntity.HomePhoneNumber;
            GsmNumber = empIndAccEntity.GsmNumber;
            // These go through the enum setters, so the values end up as chars in
            // InternalMaritalStatus, InternalAcademicBackground and InternalEmploymentTime, with
            // '\0' stored if the source value is null. AcademicBackground is filled from the
            // source's LastEducation.
            MaritalStatus = empIndAccEntity.MaritalStatus;
            AcademicBackground = empIndAccEntity.LastEducation;
            EmploymentTime = empIndAccEntity.EmploymentTime;
            // Both source values are cast to YesNoEnum. The source's ConvictedPreviously fills
            // Convicted, and this entity's own ConvictedPreviously is not assigned by the
            // constructor.
            Convicted = (YesNoEnum)empIndAccEntity.ConvictedPreviously;
            TerorVictiom = (YesNoEnum)empIndAccEntity.TerorVictiom;
            // EmploymentStatus fills EmploymentWorking through its enum setter.
            // EmploymentPublicPrivate is not set here and so reads as the enum's value 0.
            EmploymentWorking = empIndAccEntity.EmploymentStatus;
            LastEntryDate = empIndAccEntity.EntryDate;
            // The emergency contact fields are copied as given. The constructor does not apply
            // their NStringLength limits of 100 and 150 characters.
            EmergencyNameSurname = empIndAccEntity.EmergencyNameSurname;
            EmergencyHomePhone = empIndAccEntity.EmergencyHomePhoneNumber;
            EmergencyGsm = empIndAccEntity.EmergencyGsmNumber;
            EmergencyAddress = empIndAccEntity.EmergencyAddress;

        }

        #endregion

        #region Fields

        /// <summary>
        /// Numeric key of the record. EID returns it as text, and it is 0 until something assigns
        /// it.
        /// </summary>
        public virtual int IndustrialAcciedentId { get; set; }

        /// <summary>
        /// Examination reference
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentReferenceCode)]
        public virtual int ExaminationCode { get; set; }

        /// <summary>
        /// Entity reference paired with ExaminationCode. The class does not keep the two in step,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public virtual ExaminationEntity Examination { get; set; }

        /// <summary>
        /// (BFO)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IssueDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? IssueDate { get; set; }

        /// <summary>
        /// (BFL)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkPlaceProvince)]
        [NStringLength(30)]
        public virtual string WorkPlaceProvince { get; set; }

        /// <summary>
        /// (BFL)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkRegistrationNumber)]
        [NStringLength(50)]
        public virtual string WorkRegistrationNumber { get; set; }

        /// <summary>
        /// (BFM)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkTaxAdministration)]
        [NStringLength(50)]
        public virtual string WorkTaxAdministration { get; set; }

        /// <summary>
        /// (BFN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkTaxNumber)]
        [NStringLength(50)]
        public virtual string WorkTaxNumber { get; set; }

        /// <summary>
        /// Workplace phone text, filled by the constructor from the source's Phone and capped at 60
        /// characters.
        /// </summary>
        [NStringLength(60)]
        [HRDisplayName(LangSafetyAndHealth.WorkTelFax)]
        public virtual string WorkTelFax { get; set; }

        /// <summary>
        /// Workplace fax, filled by the constructor from the source's Fax and capped at 20
        /// characters, a third of the WorkTelFax limit.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Fax)]
        [NStringLength(20)]
        public virtual string WorkFax { get; set; }

        /// <summary>
        /// (BFP)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkBusinessName)]
        [NStringLength(150)]
        public virtual string WorkBusinessName { get; set; }

        /// <summary>
        /// (BFR)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkAddress)]
        [NStringLength(150)]
        public virtual string WorkAddress { get; set; }



        /// <summary>
        /// (BGK)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WomenCount)]
        public virtual short? WomenCount { get; set; }

        /// <summary>
        /// (BGJ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MenCount)]
        public virtual short? MenCount { get; set; }

        /// <summary>
        /// (BGL)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ChildrenCount)]
        public virtual short? ChildrenCount { get; set; }

        /// <summary>
        /// (BGM)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ApprenticeCount)]
        public virtual short? ApprenticeCount { get; set; }

        /// <summary>
        /// (BGN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TerrorVictimCount)]
        public virtual short? TerrorVictimCount { get; set; }

        /// <summary>
        /// (BGO)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DisabledCount)]
        public virtual short? DisabledCount { get; set; }

        /// <summary>
        /// (BGP)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedCount)]
        public virtual short? ConvictedCount { get; set; }

        /// <summary>
        /// (BGQ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedPreviouslyCount)]
        public virtual short? ConvictedPreviouslyCount { get; set; }

        /// <summary>
        /// (BGR)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TotalCount)]
        public virtual short? TotalCount { get; set; }

        /// <summary>
        /// (BGS)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EntryDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EntryDate { get; set; }

        /// <summary>
        /// Stored form of the marital status: one char whose numeric code equals the enum member's
        /// underlying value, with '\0' meaning not set. MaritalStatus reads and writes only through
        /// this property, and its EnumFilterDescriptor names this property by string.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MaritalStatus)]
        public virtual char InternalMaritalStatus { get; set; }

        /// <summary>
        /// (BGT)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MaritalStatus)]
        [EnumFilterDescriptor("InternalMaritalStatus")]
        public virtual CivilStateEnum? MaritalStatus
        {
            // Convert.ToUInt16 gives the char's code, and Enum.ToObject turns that number into a
            // CivilStateEnum even if no member has that value. The getter therefore never returns
            // null, and an unset '\0' reads back as the enum's value 0. For example, a member with
            // underlying value 77 is stored as 'M', and reading 'M' gives 77 again, the same
            // member.
            get { return (CivilStateEnum)Enum.ToObject(typeof(CivilStateEnum), Convert.ToUInt16(InternalMaritalStatus)); }
            // Null stores '\0'; any other value is cast straight to char. Only underlying values
            // from 0 to 65535 survive the round trip unchanged.
            set { this.InternalMaritalStatus = value.HasValue ? (char)value.Value : '\0'; }
        }

        /// <summary>
        /// Read-only text for MaritalStatus, recomputed on every read by passing the enum value to
        /// NLanguageResource.Translate. Nothing is stored for it, so it follows any change to
        /// InternalMaritalStatus at once.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MaritalStatus)]
        public virtual String MaritalStatusDisplay
        {
            get { return Framework.Resource.NLanguageResource.Translate(MaritalStatus); }
        }

        /// <summary>
        /// Char store behind AcademicBackground, using the same code scheme as
        /// InternalMaritalStatus; the EnumFilterDescriptor below names it.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AcademicBackground)]
        public virtual char InternalAcademicBackground { get; set; }

        /// <summary>
        /// (BGU)
        /// </summary>
        [EnumFilterDescriptor("InternalAcademicBackground")]
        [HRDisplayName(LangSafetyAndHealth.AcademicBackground)]
        public virtual EducationLevelEnum? AcademicBackground
        {
            // Same conversion as MaritalStatus, yielding an EducationLevelEnum. An unset char
            // reads as the value 0 rather than null.
            get { return (EducationLevelEnum)Enum.ToObject(typeof(EducationLevelEnum), Convert.ToUInt16(InternalAcademicBackground)); }
            // Null clears the store to '\0'; otherwise the member's underlying value becomes the
            // char code.
            set { this.InternalAcademicBackground = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.AcademicBackground)]
        public virtual String AcademicBackgroundDisplay
        {
            // Translated text for AcademicBackground, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(AcademicBackground); }
        }

        /// <summary>
        /// (BGV)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmploymentPublicPrivate)]
        public virtual char InternalEmploymentPublicPrivate { get; set; }

        /// <summary>
        /// (BGV)
        /// </summary>
        [EnumFilterDescriptor("InternalEmploymentPublicPrivate")]
        [HRDisplayName(LangSafetyAndHealth.EmploymentPublicPrivate)]
        public virtual EmploymentTypeEnum? EmploymentPublicPrivate
        {
            // Same char-to-enum conversion, yielding EmploymentTypeEnum. The constructor never
            // assigns this field, so a record built from employee info reads the value 0 here
            // until it is set.
            get { return (EmploymentTypeEnum)Enum.ToObject(typeof(EmploymentTypeEnum), Convert.ToUInt16(InternalEmploymentPublicPrivate)); }
            // Null stores '\0', which the getter turns back into the value 0, not null.
            set { this.InternalEmploymentPublicPrivate = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.EmploymentPublicPrivate)]
        public virtual String EmploymentPublicPrivateDisplay
        {
            // Translated text for EmploymentPublicPrivate, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(EmploymentPublicPrivate); }
        }

        /// <summary>
        /// (BGW)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmploymentWorking)]
        public virtual char InternalEmploymentWorking { get; set; }

        /// <summary>
        /// (BGW)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmploymentWorking)]
        [EnumFilterDescriptor("InternalEmploymentWorking")]
        public virtual EmploymentWorkingEnum? EmploymentWorking
        {
            // Same conversion, yielding EmploymentWorkingEnum. The constructor fills it from the
            // source's EmploymentStatus.
            get { return (EmploymentWorkingEnum)Enum.ToObject(typeof(EmploymentWorkingEnum), Convert.ToUInt16(InternalEmploymentWorking)); }
            set { this.InternalEmploymentWorking = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.EmploymentWorking)]
        public virtual String EmploymentWorkingDisplay
        {
            // Translated text for EmploymentWorking, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(EmploymentWorking); }
        }

        /// <summary>
        /// (BGQ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedPreviouslyCount)]
        public virtual YesNoEnum? ConvictedPreviously { get; set; }

        /// <summary>
        /// (BGP)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedCount)]
        public virtual YesNoEnum? Convicted { get; set; }

        /// <summary>
        /// (BGO)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DisabledCount)]
        public virtual YesNoEnum? Disabled { get; set; }

        /// <summary>
        /// (BGX)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Secondment)]
        public virtual YesNoEnum? Secondment { get; set; }

        /// <summary>
        /// (BGN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TerrorVictimCount)]
        public virtual YesNoEnum? TerorVictiom { get; set; }

        /// <summary>
        /// (BGM)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ApprenticeCount)]
        public virtual YesNoEnum? Apprentice { get; set; }

        /// <summary>
        /// (BGY)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Other1)]
        public virtual YesNoEnum? Other1 { get; set; }

        /// <summary>
        /// (BGZ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.SubEmployerWorking)]
        public virtual YesNoEnum? SubEmployerWorking { get; set; }

        /// <summary>
        /// (BHB)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmploymentTime)]
        public virtual char InternalEmploymentTime { get; set; }

        /// <summary>
        /// (BHB)
        /// </summary>
        [EnumFilterDescriptor("InternalEmploymentTime")]
        [HRDisplayName(LangSafetyAndHealth.EmploymentTime)]
        public virtual WorkingTimeEnum? EmploymentTime
        {
            // Same conversion, yielding WorkingTimeEnum from InternalEmploymentTime, which the
            // constructor fills from the source's EmploymentTime.
            get { return (WorkingTimeEnum)Enum.ToObject(typeof(WorkingTimeEnum), Convert.ToUInt16(InternalEmploymentTime)); }
            // Null stores '\0'; a non-null value stores its underlying number as the char code.
            set { this.InternalEmploymentTime = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.EmploymentTime)]
        public virtual String EmploymentTimeDisplay
        {
            get { return Framework.Resource.NLanguageResource.Translate(EmploymentTime); }
        }

        /// <summary>
        /// (BHH)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.PremiumPayingStatus)]
        public virtual char InternalPremiumPayingStatus { get; set; }

        /// <summary>
        /// (BHH)
        /// </summary>
        [EnumFilterDescriptor("InternalPremiumPayingStatus")]
        [HRDisplayName(LangSafetyAndHealth.PremiumPayingStatus)]
        public virtual PremiumPayingStatusEnum? PremiumPayingStatus
        {
            // Same conversion, yielding PremiumPayingStatusEnum. The constructor does not set it,
            // so new records read the value 0 until it is assigned.
            get { return (PremiumPayingStatusEnum)Enum.ToObject(typeof(PremiumPayingStatusEnum), Convert.ToUInt16(InternalPremiumPayingStatus)); }
            set { this.InternalPremiumPayingStatus = value.HasValue ? (char)value.Value : '\0'; }
        }

        /// <summary>
        /// Its caption key comes from the LangEmployee resources rather than LangSafetyAndHealth.
        /// </summary>
        [HRDisplayName(LangEmployee.PremiumPayingStatus)]
        public virtual String PremiumPayingStatusDisplay
        {
            // Translated text for PremiumPayingStatus, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(PremiumPayingStatus); }
        }

        /// <summary>
        /// (BHL)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.PremiumPayLastDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PremiumPayLastDate { get; set; }

        /// <summary>
        /// (BHM)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.LastYearPaidVacation)]
        public virtual short? LastYearPaidVacation { get; set; }

        /// <summary>
        /// (BHN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.LastEntryDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? LastEntryDate { get; set; }

        /// <summary>
        /// (BHP)
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangSafetyAndHealth.Occupation)]
        public virtual String Occupation { get; set; }

        /// <summary>
        /// (BHQ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Nationality)]
        [NStringLength(50)]
        public virtual String Nationality { get; set; }

        /// <summary>
        /// (BHR)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmergencyNameSurname)]
        [NStringLength(100)]
        public virtual string EmergencyNameSurname { get; set; }

        /// <summary>
        /// (BHU)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.EmergencyAddress)]
        [NStringLength(150)]
        public virtual string EmergencyAddress { get; set; }

        /// <summary>
        /// (BJJ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? AccidentDate { get; set; }

        /// <summary>
        /// (BJK)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TimeOfWorkStarted)]
        [NStringLength(10)]
        public virtual string TimeOfWorkStarted { get; set; }

        /// <summary>
        /// (BJO)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TimeOfAccident)]
        [NStringLength(10)]
        public virtual string TimeOfAccident { get; set; }

        /// <summary>
        /// (BJQ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkDone)]
        [NStringLength(100)]
        public virtual string WorkDone { get; set; }

        /// <summary>
        /// (BJR)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Cause)]
        [NStringLength(100)]
        public virtual string Cause { get; set; }

        /// <summary>
        /// (BKW)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkDisabilityStatus)]
        public virtual char InternalWorkDisabilityStatus { get; set; }

        /// <summary>
        /// Enum view of InternalWorkDisabilityStatus; its EnumFilterDescriptor names that char
        /// property.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkDisabilityStatus)]
        [EnumFilterDescriptor("InternalWorkDisabilityStatus")]
        public virtual DisabilityStatusEnum? WorkDisabilityStatus
        {
            // Same conversion, yielding DisabilityStatusEnum. '\0' reads as the value 0, never
            // null.
            get { return (DisabilityStatusEnum)Enum.ToObject(typeof(DisabilityStatusEnum), Convert.ToUInt16(InternalWorkDisabilityStatus)); }
            // Null stores '\0'; otherwise the underlying value becomes the char code.
            set { this.InternalWorkDisabilityStatus = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.WorkDisabilityStatus)]
        public virtual String WorkDisabilityStatusDisplay
        {
            // Translated text for WorkDisabilityStatus, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(WorkDisabilityStatus); }
        }

        /// <summary>
        /// (BKY)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WoundType)]
        [NStringLength(100)]
        public virtual string WoundType { get; set; }

        /// <summary>
        /// (BKZ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WoundPlace)]
        [NStringLength(100)]
        public virtual string WoundPlace { get; set; }

        /// <summary>
        /// (BLB)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkPlaceSize)]
        [NStringLength(100)]
        public virtual string WorkPlaceSize { get; set; }

        /// <summary>
        /// (BLC)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkingPlace)]
        [NStringLength(100)]
        public virtual string WorkingPlace { get; set; }

        /// <summary>
        /// (BLD)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WorkingEnvironment)]
        [NStringLength(100)]
        public virtual string WorkingEnvironment { get; set; }

        /// <summary>
        /// (BLE)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.CommonActivityAtTheTimeOfAccident)]
        [NStringLength(150)]
        public virtual string CommonActivityAtTheTimeOfAccident { get; set; }

        /// <summary>
        /// (BLF)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.PrivateActivityBeforeTheTimeOfAccident)]
        [NStringLength(150)]
        public virtual string PrivateActivityBeforeTheTimeOfAccident { get; set; }

        /// <summary>
        /// (BLG)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Deviation)]
        [NStringLength(150)]
        public virtual string Deviation { get; set; }

        /// <summary>
        /// (BLH)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Event)]
        [NStringLength(150)]
        public virtual string Event { get; set; }

        /// <summary>
        /// (BLI)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ActivityInstrument)]
        [NStringLength(100)]
        public virtual string ActivityInstrument { get; set; }

        /// <summary>
        /// (BLJ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentInstrument)]
        [NStringLength(100)]
        public virtual string AccidentInstrument { get; set; }

        /// <summary>
        /// (BLK)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.InjuryInstrument)]
        [NStringLength(100)]
        public virtual string InjuryInstrument { get; set; }

        /// <summary>
        /// Char store behind WitnessExists. The witness name and address strings below are
        /// independent: nothing clears them or checks them against this value.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WitnessExists)]
        public virtual char InternalWitnessExists { get; set; }
        /// <summary>
        /// (BLM)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.WitnessExists)]
        [EnumFilterDescriptor("InternalWitnessExists")]

        public virtual WitnessExistEnum? WitnessExists
        {
            // Same conversion, yielding WitnessExistEnum; an unset store reads as the value 0.
            get { return (WitnessExistEnum)Enum.ToObject(typeof(WitnessExistEnum), Convert.ToUInt16(InternalWitnessExists)); }
            // Null stores '\0'; otherwise the underlying value becomes the char code.
            set { this.InternalWitnessExists = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangEmployee.PremiumPayingStatus)]
        public virtual String WitnessExistsDisplay
        {
            // Translated text for WitnessExists, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(WitnessExists); }
        }

        /// <summary>
        /// (BLN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FirstWitnessNameSurname)]
        [NStringLength(100)]
        public virtual string FirstWitnessNameSurname { get; set; }

        /// <summary>
        /// (BLO)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FirstWitnessAddress)]
        [NStringLength(150)]
        public virtual string FirstWitnessAddress { get; set; }

        /// <summary>
        /// (BLP)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.SecondWitnessNameSurname)]
        [NStringLength(100)]
        public virtual string SecondWitnessNameSurname { get; set; }

        /// <summary>
        /// (BLQ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.SecondWitnessAddress)]
        [NStringLength(150)]
        public virtual string SecondWitnessAddress { get; set; }

        /// <summary>
        /// (BMA)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentDescription)]
        [NStringLength(500)]
        public virtual string AccidentDescription { get; set; }

        /// <summary>
        /// (BMI)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DiagnosisDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DiagnosisDate { get; set; }

        /// <summary>
        /// (BMJ)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DiagnosisPosition)]
        [NStringLength(100)]
        public virtual string DiagnosisPosition { get; set; }

        /// <summary>
        /// (BMK)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DiagnosisType)]
        [NStringLength(150)]
        public virtual string DiagnosisType { get; set; }

        /// <summary>
        /// Char store behind DeterminationType, using the same code scheme as the other Internal
        /// properties.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DeterminationType)]
        public virtual char InternalDeterminationType { get; set; }
        /// <summary>
        /// (BML)
        /// </summary>
        [EnumFilterDescriptor("InternalDeterminationType")]
        [HRDisplayName(LangSafetyAndHealth.DeterminationType)]
        public virtual DeterminationTypeEnum? DeterminationType
        {
            // Same conversion, yielding DeterminationTypeEnum; '\0' reads as the value 0, not
            // null.
            get { return (DeterminationTypeEnum)Enum.ToObject(typeof(DeterminationTypeEnum), Convert.ToUInt16(InternalDeterminationType)); }
            // Null stores '\0'; otherwise the underlying value becomes the char code.
            set { this.InternalDeterminationType = value.HasValue ? (char)value.Value : '\0'; }
        }

        [HRDisplayName(LangSafetyAndHealth.DeterminationType)]
        public virtual String DeterminationTypeDisplay
        {
            // Translated text for DeterminationType, computed fresh on each read.
            get { return Framework.Resource.NLanguageResource.Translate(DeterminationType); }
        }

        /// <summary>
        /// (BMN)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IssuedBy)]
        [NStringLength(100)]
        public virtual string IssuedBy { get; set; }

        /// <summary>
        /// (BNC)
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.IssuedByEmail)]
        [NStringLength(100)]
        public virtual string IssuedByEmail { get; set; }

        /// <summary>
        /// (BHT)
        /// </summary>
        [HRDisplayName(LangEmployee.EmergencyHomePhone)]
        [NStringLength(100)]
        public virtual String EmergencyHomePhone { get; set; }

        /// <summary>
        /// (BHS)
        /// </summary>
        [HRDisplayName(LangEmployee.EmergencyGsm)]
        [NStringLength(150)]
        public virtual String EmergencyGsm { get; set; }

        /// <summary>
        /// (BHT)
        /// </summary>
        [HRDisplayName(LangEmployee.EmergencyGsm)]
        [NStringLength(30)]
        public virtual String GsmNumber { get; set; }

        /// <summary>
        /// (BHS)
        /// </summary>
        [HRDisplayName(LangEmployee.EmergencyHomePhone)]
        [NStringLength(30)]
        public virtual String HomePhoneNumber { get; set; }

        /// <summary>
        /// Bool view over Convicted. The getter returns true only for Yes and false for both No and
        /// null, so it never yields null despite the bool? type. The setter maps true to Yes and
        /// both false and null to No. After IsConvicted = null, Convicted holds No and IsConvicted
        /// reads false.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedCount)]
        public virtual bool? IsConvicted
        {
            get { return Convicted == YesNoEnum.Yes ? true : false; }
            set { Convicted = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over ConvictedPreviously: a null ConvictedPreviously reads as false, and
        /// writing null stores No.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConvictedPreviouslyCount)]
        public virtual bool? IsConvictedPreviously
        {
            get { return ConvictedPreviously == YesNoEnum.Yes ? true : false; }
            set { ConvictedPreviously = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over Disabled. The constructor never sets Disabled, so a fresh record reads
        /// false here.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.DisabledCount)]
        public virtual bool? IsDisabled
        {
            get { return Disabled == YesNoEnum.Yes ? true : false; }
            set { Disabled = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over Secondment; true only when Secondment is Yes.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Secondment)]
        public virtual bool? IsSecondment
        {
            get { return Secondment == YesNoEnum.Yes ? true : false; }
            set { Secondment = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over TerorVictiom, which the constructor fills from the source's
        /// TerorVictiom.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.TerrorVictimCount)]
        public virtual bool? IsTerrorVictim
        {
            get { return TerorVictiom == YesNoEnum.Yes ? true : false; }
            set { TerorVictiom = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over Apprentice. It is unrelated to ApprenticeCount, which is a separate
        /// number.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ApprenticeCount)]
        public virtual bool? IsApprentice
        {
            get { return Apprentice == YesNoEnum.Yes ? true : false; }
            set { Apprentice = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over Other1; null or No both read as false.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Other1)]
        public virtual bool? IsOther1
        {
            get { return Other1 == YesNoEnum.Yes ? true : false; }
            set { Other1 = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Same mapping over SubEmployerWorking; writing false or null stores No.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.SubEmployerWorking)]
        public virtual bool? IsSubEmployerWorking
        {
            get { return SubEmployerWorking == YesNoEnum.Yes ? true : false; }
            set { SubEmployerWorking = value.HasValue ? (value.Value == true ? YesNoEnum.Yes : YesNoEnum.No) : YesNoEnum.No; }
        }

        /// <summary>
        /// Görülme (Kaza Tipi) Reference
        /// </summary>

        [HRDisplayName(LangSafetyAndHealth.AccidentOccuranceType)]
        [NLookup("_AccidentType")]
        public virtual AccidentTypeEntity AccidentType { get; set; }

        /// <summary>
        /// Code of the accident type, marked NRequired. AccidentType above is the entity reference
        /// and is set separately, so the two can differ until something aligns them.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentOccuranceType)]
        [NRequired]
        public virtual String AccidentTypeCode { get; set; }
        #endregion
        
        /// <summary>
        /// Day of week held on its own. Nothing here derives it from AccidentDate or checks that
        /// the two agree.
        /// </summary>
        public virtual DayofWeekEnum? AccidentDateDay { get; set; }


        // Kaza Dereceleri 
        ///<summary>
        ///Kaza Derecesi
        /// </summary>

        [HRDisplayName(LangSafetyAndHealth.AccidentDegree)]
        [NLookup("_AccidentDegreeDTO")]
        public virtual AccidentDegreeDefinitionEntity AccidentDegree { get; set; }

        /// <summary>
        /// Id paired with AccidentDegree; the two properties are independent, and null means no
        /// degree chosen.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.AccidentDegree)]
        public virtual int? AccidentDegreeId { get; set; }

        ///<summary>
        ///Yaralanma Şekli
        /// </summary>

        [HRDisplayName(LangSafetyAndHealth.InjuryType)]
        [NLookup("_InjuryType")]
        public virtual InjuryTypeEntity InjuryType { get; set; }
        /// <summary>
        /// Id paired with InjuryType; setting either does not update the other.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.InjuryType)]

        public virtual int? InjuryTypeId { get; set; }

        /// <summary>
        /// Entity reference for the root causes, looked up through the "_RootCauses" key and paired
        /// with RootCausesCode.
        /// </summary>
        [NLookup("_RootCauses")]
        [HRDisplayName(LangSafetyAndHealth.RootCauses)]

        //Kaza Kökensel Nedenler Referans
        public virtual RootCausesEntity RootCauses { get; set; }

        /// <summary>
        /// Code paired with RootCauses; nothing in this class syncs the two.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.RootCauses)]
        public virtual String RootCausesCode { get; set; }

        /// <summary>
        /// Free text capped at 250 characters.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangSafetyAndHealth.Intervention)]
        // Kaza Kök Nedenleri özet
        public virtual String Intervention { get; set; }

        /// <summary>
        /// Longer free text, capped at 500 characters.
        /// </summary>
        [NStringLength(500)]
        [HRDisplayName(LangSafetyAndHealth.RootCausesExplanation)]
        //Kaza Kök Nedenleri Ayrıntıları
        public virtual String RootCausesExplanation { get; set; }



        /// <summary>
        /// Organ referansý için listede seçim yapýlamasý gerektiginden
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangSafetyAndHealth.InjuredOrgan)]
        public virtual IEnumerable<string> OrganDefinitionCodes { get; set; }

        /// <summary>
        /// Count of sick report days. It is not nullable, so an unrecorded value reads as 0.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.SickReportDay)]

        public virtual int SickReportDay { get; set; }

        /// <summary>
        /// Holds an IndustrialAccidentDynFields object. This class neither creates nor reads it, so
        /// it stays null unless assigned.
        /// </summary>
        public virtual IndustrialAccidentDynFields Dynamic { get; set; }


        #region stamp
        /// <summary>
        /// Audit stamp values stay null unless assigned; no code in this class fills them.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Flag kept beside the stamp values; it defaults to false.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// Separate from IndustrialAcciedentId; EID is built from the latter, not from this value.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// Overrides NEntity's EID with IndustrialAcciedentId as decimal text: an id of 42 gives
        /// "42", and an unassigned record gives "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return IndustrialAcciedentId.ToString();
            }
        }
        #endregion
    }
}
