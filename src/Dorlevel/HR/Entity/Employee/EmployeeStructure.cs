/*
 * Holds one employee record as a flat set of properties, each tagged with attributes that give it
 * a label, a length limit, a date type or a lookup source. Most members only store values; the
 * logic sits in a few computed getters. Code, EmployeeId and EID share one integer, so setting
 * Code changes what EID returns. InsuranceState and TigerHRInsuranceState both read and write the
 * single char InternalInsuranceState, so they are two enum views of one stored value. The
 * composite strings SectionDepartment, UnitPosition and MainSubRegion read each code together with
 * its looked-up entity and show "..." for any side that is missing.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO.Helpers;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Takes the Code/Name/Description shape from IdCodeNameEntity and overrides Code, Description,
    /// Name and EID so that the employee id serves as the code. IHaveEntityId and IHaveStamp are
    /// met by the properties in the regions near the end.
    /// </summary>
    public class EmployeeAllEntity : IdCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Public Properties

        /// <summary>
        /// Code has no storage of its own. Reading it returns EmployeeId and writing it sets
        /// EmployeeId, so the two can never hold different values.
        /// </summary>
        [HRDisplayName(LangEmployee.SicilNo)]
        [SkipValidation]
        public override int Code
        {
            get { return EmployeeId; }
            set { EmployeeId = value; }
        }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public override string Description
        {
            // Returns an empty string while Code counts as not assigned by the NotAssigned
            // extension. Otherwise it joins Name and Surname with one space, so Code 42, Name "A"
            // and Surname "B" give "A B". Only a getter is defined here.
            get { return Code.NotAssigned() ? string.Empty : String.Format("{0} {1}", Name, Surname); }
        }

        /// <summary>
        /// The real storage behind Code and the source of EID. Changing its type or removing it
        /// breaks both of them.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// A string code kept apart from the integer Code. It is the only property in the class
        /// marked NRequired, while the numeric Code carries SkipValidation.
        /// </summary>
        [HRDisplayName(LangEmployee.SicilNo)]
        [NRequired]
        [HRCustomStringLength(35, 17)]
        public virtual String EmployeeCode { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EmployeeCompany)]
        public virtual String Company { get; set; }

        [HRCustomStringLength(50,81)]
        [HRDisplayName(LangEmployee.Title)]
        public virtual String Appellation { get; set; }

        /// <summary>
        /// Overrides the base Name only to attach a label and a length limit. Description and
        /// NameSurname both read it.
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        [HRCustomStringLength(50, 21)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        [HRCustomStringLength(50,21)]
        public virtual String Surname { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.FatherName)]
        public virtual String FirstSurname { get; set; }


        /// <summary>
        /// Stored apart from WhiteCollarOrBlueCollar at the end of the class, which has the same
        /// enum type. Nothing in this class copies one into the other.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeExecutive)]
        public virtual Nullable<EmployeeCollarTypeEnum> EmployeeCollar { get; set; }

        /// <summary>
        /// Nullable, so an employee without this date stores null. The DataType.Date annotation
        /// marks the value as a date without a time part.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.EmployeeEntransisToStructure)]
        public virtual Nullable<DateTime> StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.InsuranceNumber)]
        [HRCustomStringLength(25,21)]
        public virtual String InsuranceNumber { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.InsuranceFirstEntranceDate)]
        public virtual Nullable<DateTime> InsuranceFirstEntranceDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.RetirementDate)]
        public virtual Nullable<DateTime> DateOfRetirement { get; set; }

        [HRDisplayName(LangEmployee.InsuranceJob)]
        [HRCustomStringLength(255, 255)]
        public virtual String JobDescription { get; set; }

        #region Internal
        /// <summary>
        /// The one storage slot behind both insurance-state enums. The char holds an enum's numeric
        /// value as a character code, and default(char), code 0, is what a cleared state leaves
        /// behind. Changing this type would break both getters and both setters.
        /// </summary>
        [HRDisplayName(LangEmployee.InsuranceState)]
        public virtual char InternalInsuranceState { get; set; }
        #endregion;

        #region Exposed
        /// <summary>
        /// The EnumFilterDescriptor attribute is given the name of InternalInsuranceState, the
        /// member that actually holds the data behind this enum view.
        /// </summary>
        [HRDisplayName(LangEmployee.InsuranceState)]
        [EnumFilterDescriptor(nameof(InternalInsuranceState))]
        public virtual InsuranceStateEnum? InsuranceState
        {
            // Turns the stored character's code back into InsuranceStateEnum through
            // Enum.ToObject, so as written this getter never returns null. After the setter
            // receives null, the stored '\0' comes back as the enum value with number 0.
            get { return (InsuranceStateEnum)Enum.ToObject(typeof(InsuranceStateEnum), InternalInsuranceState); }
            // Casts the enum's numeric value to a char, so a member with value 65 is stored as
            // 'A', and null is stored as '\0'. Writing here also changes what
            // TigerHRInsuranceState reads, because both use the same char.
            set { this.InternalInsuranceState = value.HasValue ? (char)value.Value : default(char); }
        }

        [HRDisplayName(LangEmployee.InsuranceState)]
        public virtual string InsuranceStateDisplay
        {
            // Passes the current InsuranceState value to NLanguageResource.Translate to get its
            // localized text. With the getter as written, it always translates some enum value and
            // never null.
            get { return NLanguageResource.Translate(InsuranceState); }
        }
        #endregion;

        #region Internal
        /// <summary>
        /// A second enum view over the same char as InsuranceState. A value written through either
        /// property is read back through the other by its numeric value, whatever that number means
        /// in the other enum.
        /// </summary>
        [EnumFilterDescriptor(nameof(InternalInsuranceState))]
        [HRDisplayName(LangEmployee.TigerHRInsuranceState)]
        public virtual TigerHRInsuranceStateEnum? TigerHRInsuranceState
        {
            // Same conversion as InsuranceState, but into TigerHRInsuranceStateEnum. It likewise
            // never returns null, and a cleared '\0' becomes the value with number 0.
            get { return (TigerHRInsuranceStateEnum)Enum.ToObject(typeof(TigerHRInsuranceStateEnum), InternalInsuranceState); }
            // Same cast-to-char rule as the InsuranceState setter, writing the shared
            // InternalInsuranceState.
            set { this.InternalInsuranceState = value.HasValue ? (char)value.Value : default(char); }
        }

        [HRDisplayName(LangEmployee.TigerHRInsuranceState)]
        public virtual string TigerHRInsuranceStateDisplay
        {
            // Translates the Tiger view of the shared char. Its text therefore changes whenever
            // InsuranceState is set.
            get { return NLanguageResource.Translate(TigerHRInsuranceState); }
        }
        #endregion

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee.RetirementNumber)]
        public virtual String PensionaryNumber { get; set; }

        /// <summary>
        /// A lookup entity paired with ShiftCode below. Both are independent auto-properties and
        /// nothing here keeps them in step, so code that changes one must set the other itself.
        /// </summary>
        [HRDisplayName(LangEmployee.Shift)]
        [SkipValidation]
        [NLookup("_Shift")]
        public virtual ShiftEntity Shift { get; set; }


        [HRDisplayName(LangEmployee.ShiftCode)]
        [NDistinctValue]
        public virtual Nullable<int> ShiftCode { get; set; }


        [HRDisplayName(LangEmployee.GenderType)]
        public virtual Nullable<GenderEnum> Gender { get; set; }

        /// <summary>
        /// Stored separately from EmployeeMaritalStatus at the end of the class, which has the same
        /// enum type. The two can differ.
        /// </summary>
        [HRDisplayName(LangEmployee.CivilStatus)]
        public virtual Nullable<CivilStateEnum> CivilState { get; set; }

        /// <summary>
        /// Follows the same entity-plus-code pattern as Shift, but here the code is the string
        /// GroupCode.
        /// </summary>
        [HRDisplayName(LangEmployee.GroupCode)]
        [NLookup("_EmployeeGroupCode")]
        [SkipValidation]
        public virtual EmployeeCodeGroupEntity Group
        {
            get;
            set;
        }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.GroupCode)]
        public virtual String GroupCode { get; set; }

        /// <summary>
        /// The first of eight numbered pairs, Code1 to Code8. Each pair has an NLookup entity
        /// marked SkipValidation and a separate string code with its own length limit, and the
        /// entity and the code are set independently.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode1)]
        [NLookup("_EmployeeCode1")]
        public virtual EmployeeCode1Entity Code1 { get; set; }
        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee.EmployeeCode1)]
        public virtual String Code1Code { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCode2)]
        [SkipValidation]
        [NLookup("_EmployeeCode2")]
        public virtual EmployeeCode2Entity Code2 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode2)]
        [HRCustomStringLength(25, 25)]
        public virtual String Code2Code { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode3)]
        [NLookup("_EmployeeCode3")]
        public virtual EmployeeCode3Entity Code3 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode3)]
        [HRCustomStringLength(8, 8)]
        public virtual String Code3Code { get; set; }

        [NLookup("_EmployeeCode4")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode4)]
        public virtual EmployeeCode4Entity Code4 { get; set; }
        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EmployeeCode4)]
        public virtual String Code4Code { get; set; }

        [NLookup("_EmployeeCode5")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode5)]
        public virtual EmployeeCode5Entity Code5 { get; set; }
        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.EmployeeCode5)]
        public virtual String Code5Code { get; set; }


        [HRDisplayName(LangEmployee.EmployeeCode6)]
        [NLookup("_EmployeeCode6")]
        [SkipValidation]
        public virtual EmployeeCode6Entity Code6 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode6)]
        [HRCustomStringLength(8, 8)]
        public virtual String Code6Code { get; set; }

        [SkipValidation]
        [NLookup("_EmployeeCode7")]
        [HRDisplayName(LangEmployee.EmployeeCode7)]
        public virtual EmployeeCode7Entity Code7 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode7)]
        [HRCustomStringLength(8, 8)]
        public virtual String Code7Code { get; set; }

        [NLookup("_EmployeeCode8")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode8)]
        public virtual EmployeeCode8Entity Code8 { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCode8)]
        [HRCustomStringLength(8, 8)]
        public virtual String Code8Code { get; set; }

        [HRDisplayName(LangEmployee.MilitaryStatus)]
        public virtual Nullable<ListMilitaryStatuEnum> MilitaryState { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.MilitaryStatusDate)]
        public virtual Nullable<DateTime> MilitaryStateDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.ExecutionMilitaryStatusDate)]
        public virtual Nullable<DateTime> MilitaryStateBeginDate { get; set; }

        [HRDisplayName(LangEmployee.ExemptionReason)]
        [HRCustomStringLength(30, 30)]
        public virtual String ExemptionReason { get; set; }

        /// <summary>
        /// Holds a string, as do UserOptionalInt2 to UserOptionalInt4. Each is capped by the length
        /// attribute like the other text fields.
        /// </summary>
        [HRDisplayName(LangEmployee.UserOpVar1)]
        [HRCustomStringLength(32, 32)]
        public virtual String UserOptionalInt1 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar2)]
        [HRCustomStringLength(32, 32)]
        public virtual String UserOptionalInt2 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar3)]
        [HRCustomStringLength(32, 32)]
        public virtual String UserOptionalInt3 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar4)]
        [HRCustomStringLength(32, 32)]
        public virtual String UserOptionalInt4 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar5)]
        [HRCustomStringLength(25, 25)]
        public virtual String UserOptionalStr1 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar6)]
        [HRCustomStringLength(25, 25)]
        public virtual String UserOptionalStr2 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar7)]
        [HRCustomStringLength(25, 25)]
        public virtual String UserOptionalStr3 { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar8)]
        [HRCustomStringLength(25, 25)]
        public virtual String UserOptionalStr4 { get; set; }

        /// <summary>
        /// Stored as a byte, so its range is 0 to 255. It has the same display label as
        /// DisabilityDegreeDesc, the text field that follows.
        /// </summary>
        [HRDisplayName(LangEmployee.UserOpVar9)]
        public virtual System.Byte DisabilityDegree { get; set; }

        [HRDisplayName(LangEmployee.UserOpVar9)]
        [HRCustomStringLength(50, 50)]
        public virtual String DisabilityDegreeDesc { get; set; }

        [HRDisplayName(LangEmployee.DisabilityDesc)]
        [SkipValidation]
        [NLookup("_Disability")]
        public virtual DisabilityEntity Disability { get; set; }

        /// <summary>
        /// A nullable code next to the Disability lookup entity. Both are skipped by validation and
        /// set independently.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.DisabilityDesc)]
        public virtual Nullable<int> DisabilityCode { get; set; }

        [HRDisplayName(LangEmployee.DetainedCategory)]
        [SkipValidation]
        [NLookup("_ConvictedCategory")]
        public virtual ConvictedCategoryEntity ConvictedCategory { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.DetainedCategory)]
        public virtual Nullable<int> ConvictedCategoryCode { get; set; }

        /// <summary>
        /// A plain double with no range attribute, so no limit on the ratio is enforced by this
        /// class.
        /// </summary>
        [HRDisplayName(LangEmployee.DisabilityRatio)]
        public virtual System.Double DisabilityRatio { get; set; }

        [HRDisplayName(LangEmployee.DisabilityDecision)]
        [HRCustomStringLength(50, 50)]
        public virtual String DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee.DisabilityTerm)]
        public virtual Nullable<YesNoEnum> TermDisability { get; set; }

        [HRDisplayName(LangEmployee.DisabilityStartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> DisabilityStartDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.DisabilityEndDate)]
        public virtual Nullable<DateTime> DisabilityExpireDate { get; set; }

        /// <summary>
        /// Uses ShortYesNoEnum, while Migrant uses YesNoEnum and ConvictedPreviously uses
        /// ByteYesNoEnum. These are distinct types, so a value of one cannot be assigned to another
        /// without a cast.
        /// </summary>
        [HRDisplayName(LangEmployee.TerminPeelVictim)]
        public virtual Nullable<ShortYesNoEnum> TerrorVictim { get; set; }

        [HRDisplayName(LangEmployee.Migrant)]
        public virtual Nullable<YesNoEnum> Migrant { get; set; }

        /// <summary>
        /// Shares its label with the text field Convicted below. The enum answers yes or no, and
        /// the string holds up to the limit in its attribute.
        /// </summary>
        [HRDisplayName(LangEmployee.Hükümlü)]
        public virtual Nullable<ByteYesNoEnum> ConvictedPreviously { get; set; }

        [HRDisplayName(LangEmployee.Hükümlü)]
        [HRCustomStringLength(50, 50)]
        public virtual String Convicted { get; set; }

        [HRDisplayName(LangEmployee.CurrentEducationLevel)]
        public virtual Nullable<EducationLevelEnum> CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.GraduateEducationLevel)]
        public virtual Nullable<EducationLevelEnum> GraduatedEducationLevel { get; set; }

        /// <summary>
        /// Section, Department, Unit and Position each pair a lookup entity with a string code.
        /// Unlike most strings here, these codes carry no length attribute.
        /// </summary>
        [SkipValidation]
        [NLookup("_OrganizationalSection_HR")]
        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual OrganizationalSectionEntity Section { get; set; }
        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        [NLookup("_Department_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Department)]
        public virtual DepartmentEntity Department { get; set; }
        [HRDisplayName(LangEmployee.Department)]
        public virtual string DepartmentCode { get; set; }

        [SkipValidation]
        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.Unit)]
        public virtual UnitEntity Unit { get; set; }
        [HRDisplayName(LangEmployee.Unit)]
        public virtual string UnitCode { get; set; }

        [NLookup("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual PositionEntity Position { get; set; }
        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.SectionDepartmentName)]
        public virtual string SectionDepartment
        {
            // Builds "left / right" and uses an entity's Name only when its code passes Assigned
            // and the entity is loaded; otherwise that side becomes "...". For example,
            // SectionCode set with Section named "S" and DepartmentCode unset gives "S / ...". The
            // null check means a set code with no loaded entity also shows "..." instead of
            // dereferencing null.
            get { return string.Format("{0} / {1}", SectionCode.Assigned() && Section != null ? Section.Name : "...", DepartmentCode.Assigned() && Department != null ? Department.Name : "..."); }
        }

        [HRDisplayName(LangEmployee.Unit_PositionName)]
        public virtual string UnitPosition
        {
            // Same rule as SectionDepartment, applied to the Unit and Position pairs.
            get { return string.Format("{0} / {1}", UnitCode.Assigned() && Unit != null ? Unit.Name : "...", PositionCode.Assigned() && Position != null ? Position.Name : "..."); }
        }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string NameSurname
        {
            // Unlike Description, this formats even when Code is unassigned. String.Format prints
            // a null argument as empty, so Name "A" with a null Surname gives "A " with a trailing
            // space.
            get { return String.Format("{0} {1}", Name, Surname); }
        }

        [HRDisplayName(LangEmployee.EmployeePhoto)]
        public virtual Byte[] Photo { get; set; }

        /// <summary>
        /// There are three language slots. Each has a nullable int code next to a Language entity,
        /// and all three use the same lookup source. The ForeignLanguageLevel pairs below give
        /// reading, writing, speaking and general levels for each slot, numbered to match.
        /// </summary>
        public virtual Nullable<int> Language1Code { get; set; }
        [HRDisplayName(LangEmployee.Language)]
        [SkipValidation]
        [NLookup("_Language_HR")]
        public virtual Common.LanguageEntity Language1 { get; set; }
        public virtual Nullable<int> Language2Code { get; set; }
        [NLookup("_Language_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Language)]
        public virtual Common.LanguageEntity Language2 { get; set; }
        public virtual Nullable<int> Language3Code { get; set; }
        [NLookup("_Language_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Language)]
        public virtual Common.LanguageEntity Language3 { get; set; }

        /// <summary>
        /// Each level entity is followed by its own nullable code. As with the other pairs, the
        /// entity and the code are not synced by this class.
        /// </summary>
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [SkipValidation]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language1Reading { get; set; }
        public virtual Nullable<int> Language1ReadingCode { get; set; }
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language1Writing { get; set; }
        public virtual Nullable<int> Language1WritingCode { get; set; }
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language1Speaking { get; set; }
        public virtual Nullable<int> Language1SpeakingCode { get; set; }
        /// <summary>
        /// Free text with no length attribute, unlike most strings in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.LanguageLearnedPlace)]
        public virtual String Language1LearnedPlace { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        public virtual ForeignLanguageLevelEntity Language2Reading { get; set; }
        public virtual Nullable<int> Language2ReadingCode { get; set; }
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language2Writing { get; set; }
        public virtual Nullable<int> Language2WritingCode { get; set; }
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language2Speaking { get; set; }
        public virtual Nullable<int> Language2SpeakingCode { get; set; }
        [HRDisplayName(LangEmployee.LanguageLearnedPlace)]
        public virtual String Language2LearnedPlace { get; set; }

        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language3Reading { get; set; }
        public virtual Nullable<int> Language3ReadingCode { get; set; }
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language3Writing { get; set; }
        public virtual Nullable<int> Language3WritingCode { get; set; }
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language3Speaking { get; set; }
        public virtual Nullable<int> Language3SpeakingCode { get; set; }
        [HRDisplayName(LangEmployee.LanguageLearnedPlace)]
        public virtual String Language3LearnedPlace { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language1General { get; set; }
        public virtual Nullable<int> Language1GeneralCode { get; set; }
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        public virtual ForeignLanguageLevelEntity Language2General { get; set; }
        public virtual Nullable<int> Language2GeneralCode { get; set; }
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.KnowledgeStatus)]
        public virtual ForeignLanguageLevelEntity Language3General { get; set; }
        public virtual Nullable<int> Language3GeneralCode { get; set; }

        /// <summary>
        /// Nullable, so null is a third state beside the two YesNoEnum values.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeState)]
        public virtual Nullable<YesNoEnum> Active { get; set; }

        [HRDisplayName(LangEmployee.EmployeeState)]
        public virtual string ActiveDisplay
        {
            // Passes Active as it is, so when Active is null the text depends on how
            // NLanguageResource.Translate handles null.
            get { return NLanguageResource.Translate(Active); }
        }
        #endregion

        [HRDisplayName(LangEmployee.EmployeeSupervisorLine)]
        [HRCustomStringLength(255, 255)]
        public virtual String SupervisorLine { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSupervisorId)]
        public virtual String SupervisorId { get; set; }

        [HRDisplayName(LangEmployee.RegistrationNo)]
        [HRCustomStringLength(15, 15)]
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// Each region code sits just above its lookup entity. MainSubRegion reads each pair
        /// together.
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        [NLookup("_MainRegion_HR")]
        [HRDisplayName(LangEmployee.MainRegion)]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegion_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        [HRDisplayName(LangEmployee.MainSubRegion)]
        public virtual string MainSubRegion
        {
            get
            {
                // Same "name or ..." rule as SectionDepartment. MainRegionCode "M" with MainRegion
                // named "X" and SubRegionCode unset gives "X / ...".
                return string.Format("{0} / {1}", MainRegionCode.Assigned() && MainRegion != null ? MainRegion.Name : "...", SubRegionCode.Assigned() && SubRegion != null ? SubRegion.Name : "...");
            }
        }

        [HRDisplayName(LangEmployee.UseCigarette)]
        public virtual Nullable<YesNoEnum> Smoke { get; set; }

        [HRDisplayName(LangEmployee.UseTravel)]
        public virtual Nullable<YesNoEnum> Travel { get; set; }

        [HRDisplayName(LangEmployee.UseOverTime)]
        public virtual Nullable<YesNoEnum> Overtime { get; set; }

        /// <summary>
        /// A plain reference with no initializer, so it stays null until something assigns it.
        /// </summary>
        public virtual EmployeeDynFields Dynamic { get; set; }

        #region Merge  Ekleme işleminde kullanıldı
        public virtual Nullable<int> CandidateCode { get; set; }
        #endregion

        #region AbsenceExecuteEntity 

        /// <summary>
        /// Nullable date-only value. Null means no base date is set for the absence calculation.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceCalcBaseDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? AbsenceCalcBaseDate { get; set; }

        #endregion AbsenceExecuteEntity

        #region Properties for IHaveEntityId

        /// <see cref="IHaveEntityId.EID"/>
        public override string EID
        {
            // Built from EmployeeId, not from EntityId below, so EmployeeId 42 gives "42" whatever
            // EntityId holds.
            get { return this.EmployeeId.ToString(); }
        }

        /// <summary>
        /// A separate integer from EmployeeId. Nothing in this class links the two, and EID ignores
        /// it.
        /// </summary>
        [HRDisplayName(LangEmployee.Select)]
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Defaults to false, as every bool auto-property does, until it is set.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        #region Properties for IHaveStamp

        /// <see cref="IHaveStamp.InsertedBy"/>
        public virtual string InsertedBy { get; set; }

        /// <see cref="IHaveStamp.InsertDate"/>
        public virtual Nullable<DateTime> InsertDate { get; set; }

        /// <see cref="IHaveStamp.UpdatedBy"/>
        public virtual string UpdatedBy { get; set; }

        /// <see cref="IHaveStamp.UpdateDate"/>
        public virtual Nullable<DateTime> UpdateDate { get; set; }

        /// <see cref="IHaveStamp.NoAutoStamp"/>
        public virtual bool NoAutoStamp { get; set; }

        #endregion;

        #region Fields 046 EmployeeDAO.GetAllEmployees projects (the employee list of another release)

        /// <summary>
        /// These fields carry no attributes, so they have no display names or length limits.
        /// WhiteCollarOrBlueCollar and EmployeeMaritalStatus use the same enum types as
        /// EmployeeCollar and CivilState but are stored separately.
        /// </summary>
        public virtual string CardNumber { get; set; }

        public virtual string LongCode { get; set; }

        public virtual Nullable<EmployeeCollarTypeEnum> WhiteCollarOrBlueCollar { get; set; }

        public virtual string IdentityNumber { get; set; }

        public virtual Nullable<YesNoEnum> IsWorked { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable and unchecked here, so nothing stops an EndDate
        /// earlier than the StartDate.
        /// </summary>
        public virtual Nullable<DateTime> StartDate { get; set; }

        public virtual Nullable<DateTime> EndDate { get; set; }

        public virtual string EntityName { get; set; }

        public virtual string MailAddress { get; set; }

        public virtual string PhoneNumber { get; set; }

        public virtual Nullable<CivilStateEnum> EmployeeMaritalStatus { get; set; }

        public virtual Nullable<DateTime> CareerEntryDate { get; set; }

        #endregion

    }
}
