using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Interfaces;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Binary serialization of a [Serializable] type fails at run time if a referenced DTO type is
    /// not serializable too. Code/object pairs such as ShiftCode and Shift are independent
    /// properties, and nothing in this class keeps them in step.
    /// </summary>
    [Serializable]
    public class EmployeeApiDTO : IEmployeeDTO 
    {
        /// <summary>
        /// Not nullable, so a payload without it yields 0.
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// This is one of only two required fields in this class; Surname is the other.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeCode)]
        [NRequiredAttribute]
        [HRCustomStringLengthAttribute(35, 17)]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Unqualified YesNoEnum resolves through the using directives, while Smoke, Travel and
        /// others name Dorlevel.HR.Entity.YesNoEnum explicitly. The two need not be the same type,
        /// so check before assigning one to the other.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Active)]
        public YesNoEnum? Active { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EntityId)]
        public int? EntityId { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Company)]
        [NStringLengthAttribute(8)]
        public string Company { get; set; }

        [HRDisplayNameAttribute(LangEmployee.RegistrationNumber)]
        [NStringLengthAttribute(15)]
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// Not required, unlike Surname. FullName still builds when Name is null, but its result
        /// then starts with a space.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.NameSurname)]
        [HRCustomStringLengthAttribute(50, 21)]
        public string Name { get; set; }

        [HRDisplayNameAttribute(LangEmployee.SecondName)]
        [HRCustomStringLengthAttribute(50, 81)]
        public string SecondName { get; set; }

        [HRDisplayNameAttribute(LangEmployee.FirstSurname)]
        [HRCustomStringLengthAttribute(50, 21)]
        public string FirstSurname { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Surname)]
        [NRequiredAttribute]
        [HRCustomStringLengthAttribute(50, 21)]
        public string Surname { get; set; }

        /// <summary>
        /// Computed and read-only: given names first, then surnames, with each second part added
        /// only when Assigned() holds for it. Name "A", SecondName "B", FirstSurname "C", Surname
        /// "D" gives "A B C D"; with SecondName and FirstSurname not assigned it gives "A D". A
        /// null Surname leaves a trailing space.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.FullName)]
        public string FullName => string.Format("{0} {1}", SecondName.Assigned() ? Name + " " + SecondName : Name, FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname);

        [HRDisplayNameAttribute(LangEmployee.Appellation)]
        [HRCustomStringLengthAttribute(50, 81)]
        public string Appellation { get; set; }

        /// <summary>
        /// Unlike Appellation, this has no length attribute, so no limit is declared for it.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.AcademicalAppellation)]
        public string AcademicalAppellation { get; set; }

        [HRDisplayNameAttribute(LangEmployee.JobDescription)]
        [NStringLengthAttribute(255)]
        public string JobDescription { get; set; }

        [HRDisplayNameAttribute(LangEmployee.SupervisorId)]
        public int? SupervisorId { get; set; }

        /// <summary>
        /// These enums are virtual, as are SubRegionCode and SubRegion, so a derived DTO can
        /// override their accessors.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.CivilState)]
        public virtual CivilStateEnum? CivilState { get; set; }

        [HRDisplayNameAttribute(LangEmployee.CurrentEducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        [HRDisplayNameAttribute(LangEmployee.GraduatedEducationLevel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.StructureEntranceDate)]
        public DateTime? StructureEntranceDate { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangAbsence.AbsenceCalcBaseDate)]
        public DateTime? AbsenceCalcBaseDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.InsuranceNumber)]
        [HRCustomStringLengthAttribute(25, 21)]
        public string InsuranceNumber { get; set; }

        [HRDisplayNameAttribute(LangEmployee.InsuranceState)]
        public InsuranceStateEnum? InsuranceState { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.InsuranceFirstEntranceDate)]
        public DateTime? InsuranceFirstEntranceDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.PensionaryNumber)]
        [NStringLengthAttribute(25)]
        public string PensionaryNumber { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.DateOfRetirement)]
        public DateTime? DateOfRetirement { get; set; }

        [HRDisplayNameAttribute(LangEmployee._MainRegionCode)]
        public string MainRegionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee._MainRegion)]
        public MainRegionDTO MainRegion { get; set; }

        [HRDisplayNameAttribute(LangEmployee._SubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee._SubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayNameAttribute(LangEmployee._SectionCode)]
        public string SectionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee._Section)]
        public OrgSectionDTO Section { get; set; }

        [HRDisplayNameAttribute(LangEmployee._DepartmentCode)]
        public string DepartmentCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Department)]
        public OrgDepartmentDTO Department { get; set; }

        [HRDisplayNameAttribute(LangEmployee._UnitCode)]
        public string UnitCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Unit)]
        public OrgUnitDTO Unit { get; set; }

        [HRDisplayNameAttribute(LangEmployee._PositionCode)]
        public string PositionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee._Position)]
        public PositionDTO Position { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Gender)]
        public GenderEnum? Gender { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Smoke)]
        public Dorlevel.HR.Entity.YesNoEnum? Smoke { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Travel)]
        public Dorlevel.HR.Entity.YesNoEnum? Travel { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Overtime)]
        public Dorlevel.HR.Entity.YesNoEnum? Overtime { get; set; }

        [HRDisplayNameAttribute(LangEmployee.MilitaryState)]
        public ListMilitaryStatuEnum? MilitaryState { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.MilitaryStateDate)]
        public DateTime? MilitaryStateDate { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.MilitaryStateBeginDate)]
        public DateTime? MilitaryStateBeginDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.MilitaryDischargeLocationDesc)]
        public string MilitaryDischargeLocationDesc { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ExemptionReason)]
        [NStringLengthAttribute(30)]
        public string ExemptionReason { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ShiftCode)]
        [NDistinctValueAttribute]
        public string ShiftCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Shift)]
        public ShiftDTO Shift { get; set; }

        /// <summary>
        /// ServiceRoutingCode and ServiceRouting share one display label, so the label alone does
        /// not tell them apart. The same holds for Profession/ProfessionDesc and
        /// DisabilityDegree/DisabilityDegreeDesc.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.ServiceRouting)]
        [NStringLengthAttribute(8)]
        public string ServiceRoutingCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ServiceRouting)]
        public ServiceRoutingDTO ServiceRouting { get; set; }

        [HRDisplayNameAttribute(LangEmployee._ProfessionCode)]
        public string ProfessionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Profession)]
        public ProfessionDTO Profession { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Profession)]
        public string ProfessionDesc { get; set; }

        /// <summary>
        /// A byte? holds 0 to 255. DisabilityRatio is a separate double, and nothing here ties the
        /// two together.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.DisabilityDegree)]
        public byte? DisabilityDegree { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DisabilityDegree)]
        [NStringLengthAttribute(50)]
        public string DisabilityDegreeDesc { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DisabilityRatio)]
        public double? DisabilityRatio { get; set; }

        [HRDisplayNameAttribute(LangEmployee.TermDisability)]
        public Dorlevel.HR.Entity.YesNoEnum? TermDisability { get; set; }

        [NDataTypeAttribute(DataType.Date)]
        [HRDisplayNameAttribute(LangEmployee.DisabilityStartDate)]
        public DateTime? DisabilityStartDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DisabilityExpireDate)]
        [NDataTypeAttribute(DataType.Date)]
        public DateTime? DisabilityExpireDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DisabilityCode)]
        public int? DisabilityCode { get; set; }

        public DisabilityDTO Disability { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DisabilityDefinition)]
        [NStringLengthAttribute(50)]
        public string DisabilityDefinition { get; set; }

        /// <summary>
        /// The short and byte yes/no enums are distinct types from YesNoEnum, so their values
        /// cannot be assigned across without a cast.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.TerrorVictim)]
        public Dorlevel.HR.Entity.ShortYesNoEnum? TerrorVictim { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Migrant)]
        public Dorlevel.HR.Entity.YesNoEnum? Migrant { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ConvictedPreviously)]
        public Dorlevel.HR.Entity.ByteYesNoEnum? ConvictedPreviously { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Convicted)]
        [NStringLengthAttribute(50)]
        public string Convicted { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ConvictedCategory)]
        public int? ConvictedCategoryCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.ConvictedCategory)]
        public ConvictedCategoryDTO ConvictedCategory { get; set; }

        /// <summary>
        /// Language1, Language2 and Language3 share one shape: a language code and DTO, a code/DTO
        /// pair per skill level, and a free-text learned place. None of these fields declares a
        /// display name or length limit.
        /// </summary>
        public int? Language1Code { get; set; }

        public LanguageDTO Language1 { get; set; }

        public int? Language1ReadingCode { get; set; }
        public ForeignLanguageLevelDTO Language1Reading { get; set; }

        public int? Language1WritingCode { get; set; }
        public ForeignLanguageLevelDTO Language1Writing { get; set; }

        public int? Language1SpeakingCode { get; set; }
        public ForeignLanguageLevelDTO Language1Speaking { get; set; }

        public string Language1LearnedPlace { get; set; }

        public int? Language1GeneralCode { get; set; }
        public ForeignLanguageLevelDTO Language1General { get; set; }

        public int? Language2Code { get; set; }
        public LanguageDTO Language2 { get; set; }

        public int? Language2ReadingCode { get; set; }
        public ForeignLanguageLevelDTO Language2Reading { get; set; }

        public int? Language2WritingCode { get; set; }
        public ForeignLanguageLevelDTO Language2Writing { get; set; }

        public int? Language2SpeakingCode { get; set; }
        public ForeignLanguageLevelDTO Language2Speaking { get; set; }

        public string Language2LearnedPlace { get; set; }

        public int? Language2GeneralCode { get; set; }
        public ForeignLanguageLevelDTO Language2General { get; set; }

        public int? Language3Code { get; set; }
        public LanguageDTO Language3 { get; set; }

        public int? Language3ReadingCode { get; set; }
        public ForeignLanguageLevelDTO Language3Reading { get; set; }

        public int? Language3WritingCode { get; set; }
        public ForeignLanguageLevelDTO Language3Writing { get; set; }

        public int? Language3SpeakingCode { get; set; }
        public ForeignLanguageLevelDTO Language3Speaking { get; set; }

        public string Language3LearnedPlace { get; set; }

        public int? Language3GeneralCode { get; set; }
        public ForeignLanguageLevelDTO Language3General { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Group)]
        [NStringLengthAttribute(8)]
        public string GroupCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Group)]
        public EmployeeCodeGroupDTO Group { get; set; }

        /// <summary>
        /// Code1Code and Code2Code allow 25 characters, while Code3Code to Code8Code allow 8.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Code1)]
        [NStringLengthAttribute(25)]
        public string Code1Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code1)]
        public EmployeeCode1DTO Code1 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code2)]
        [NStringLengthAttribute(25)]
        public string Code2Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code2)]
        public EmployeeCode2DTO Code2 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code3)]
        [NStringLengthAttribute(8)]
        public string Code3Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code3)]
        public EmployeeCode3DTO Code3 { get; set; }
        
        [HRDisplayNameAttribute(LangEmployee.Code4)]
        [NStringLengthAttribute(8)]
        public string Code4Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code4)]
        public EmployeeCode4DTO Code4 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code5)]
        [NStringLengthAttribute(8)]
        public string Code5Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code5)]
        public EmployeeCode5DTO Code5 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code6)]
        [NStringLengthAttribute(8)]
        public string Code6Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code6)]
        public EmployeeCode6DTO Code6 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code7)]
        [NStringLengthAttribute(8)]
        public string Code7Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code7)]
        public EmployeeCode7DTO Code7 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code8)]
        [NStringLengthAttribute(8)]
        public string Code8Code { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Code8)]
        public EmployeeCode8DTO Code8 { get; set; }

        /// <summary>
        /// Despite the Int in its name, this is stored as a string of up to 32 characters, and
        /// nothing here parses it. The same applies to UserOptionalInt2 to UserOptionalInt4.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.UserOptionalInt1)]
        [NStringLengthAttribute(32)]
        public string UserOptionalInt1 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalInt2)]
        [NStringLengthAttribute(32)]
        public string UserOptionalInt2 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalInt3)]
        [NStringLengthAttribute(32)]
        public string UserOptionalInt3 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalInt4)]
        [NStringLengthAttribute(32)]
        public string UserOptionalInt4 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalStr1)]
        [NStringLengthAttribute(25)]
        public string UserOptionalStr1 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalStr2)]
        [NStringLengthAttribute(25)]
        public string UserOptionalStr2 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalStr3)]
        [NStringLengthAttribute(25)]
        public string UserOptionalStr3 { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UserOptionalStr4)]
        [NStringLengthAttribute(25)]
        public string UserOptionalStr4 { get; set; }
    }
}
