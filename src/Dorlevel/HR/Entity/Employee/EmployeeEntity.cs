/*
 * Defines the employee record as a flat set of properties covering identity, names, insurance,
 * organizational placement, languages, disability, military service and audit data. Most related
 * records appear twice, once as a lookup-entity reference and once as a scalar code, and this
 * class never copies a value between the two, so a change to one is not reflected in the other
 * here. Two enum views, InsuranceState and TigerHRInsuranceState, read and write one shared char,
 * InternalInsuranceState. Get-only properties such as SectionDepartment, NameSurname and
 * Description are rebuilt from the stored fields on every read. Code is an alias of EmployeeId,
 * and EID is its text form.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Derives from IdCodeNameEntity and overrides the inherited Name, Code, EID and Description;
    /// it also carries the members that IHaveEntityId and IHaveStamp require.
    /// </summary>
    public class EmployeeEntity : IdCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Primary numeric identifier; Code reads and writes this same value and EID returns it as
        /// text, so the three always agree.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// EmployeeCode is a string separate from the integer EmployeeId and Code, and nothing in
        /// this class ties them together; it is one of three members marked NRequired, with Name
        /// and Surname.
        /// </summary>
        [NRequired]
        [HRCustomStringLength(35, 17)]
        [HRDisplayName(LangEmployee._10083)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee._11004)]
        [HRCustomStringLength(8, 8)]
        public virtual string Company { get; set; }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee._10013)]
        public virtual string Appellation { get; set; }

        /// <summary>
        /// Overrides the inherited Name; NameSurname and Description both combine it with Surname.
        /// </summary>
        [NRequired]
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._10159)]
        public override string Name { get; set; }

        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee._11895)]
        public virtual string SecondName { get; set; }

        [NRequired]
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._10251)]
        public virtual string Surname { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._10101)]
        public virtual string FirstSurname { get; set; }

        /// <summary>
        /// Date-only fields here are nullable DateTime values tagged NDataType(DataType.Date), so
        /// null is a legal value for each of them.
        /// </summary>
        [HRDisplayName(LangEmployee._10243)]
        [NDataType(DataType.Date)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        [HRCustomStringLength(25, 21)]
        [HRDisplayName(LangEmployee._10131)]
        public virtual string InsuranceNumber { get; set; }

        [HRDisplayName(LangEmployee._11624)]
        [NDataType(DataType.Date)]
        public virtual DateTime? InsuranceFirstEntranceDate { get; set; }

        [HRDisplayName(LangEmployee._11625)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfRetirement { get; set; }


        /// <summary>
        /// Shared storage for both insurance-state enums below; its default '\0' reads back through
        /// either getter as the enum value 0, not as null.
        /// </summary>
        [HRDisplayName(LangEmployee._10132)]
        public virtual char InternalInsuranceState { get; set; }


        /// <summary>
        /// Enum view over InternalInsuranceState, and EnumFilterDescriptor receives the name of
        /// that backing field rather than this property. The getter converts the char's numeric
        /// code with Enum.ToObject, so despite the nullable type it never returns null, and a code
        /// with no named member still comes back as an unnamed enum value.
        /// </summary>
        [EnumFilterDescriptor("InternalInsuranceState")]
        [HRDisplayName(LangEmployee._10132)]
        public virtual InsuranceStateEnum? InsuranceState
        {
            // Example: if InternalInsuranceState holds 'A', the result is the enum value whose
            // underlying number is 65, whether or not a member has that number.
            get { return (InsuranceStateEnum)Enum.ToObject(typeof(InsuranceStateEnum), InternalInsuranceState); }
            // Assigning null is ignored and leaves the stored char unchanged, so the state cannot
            // be cleared through this property.
            set { if (value.HasValue) InternalInsuranceState = (char)value.Value; }
        }


        /// <summary>
        /// Read-only text for the current insurance state, recomputed through Translate on each
        /// read; it shares InsuranceState's display name key.
        /// </summary>
        [HRDisplayName(LangEmployee._10132)]
        public virtual string InsuranceStateDisplay { get { return InsuranceState.Translate(); } }

        /// <summary>
        /// Second enum view on the same char as InsuranceState, so a value written through either
        /// one is read back through the other by its numeric code.
        /// </summary>
        [HRDisplayName(LangEmployee._11934)]
        [EnumFilterDescriptor("InternalInsuranceState")]
        public virtual TigerHRInsuranceStateEnum? TigerHRInsuranceState
        {
            get { return (TigerHRInsuranceStateEnum)Enum.ToObject(typeof(TigerHRInsuranceStateEnum), InternalInsuranceState); }
            set { if (value.HasValue) InternalInsuranceState = (char)value.Value; }
        }

        [HRDisplayName(LangEmployee._11934)]
        public virtual string TigerHRInsuranceStateDisplay { get { return TigerHRInsuranceState.Translate(); } }


        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee._10190)]
        public virtual string PensionaryNumber { get; set; }

        /// <summary>
        /// Lookup reference to the shift; ShiftCode holds the shift's key separately, and this
        /// class never copies between the two.
        /// </summary>
        [NLookup("_Shift")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11006)]
        public virtual ShiftEntity Shift { get; set; }

        /// <summary>
        /// Nullable integer key of the shift, the only property here marked NDistinctValue.
        /// </summary>
        [NDistinctValue]
        [HRDisplayName(LangEmployee._11006)]
        public virtual int? ShiftCode { get; set; }

        [HRDisplayName(LangEmployee._10111)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee._11076)]
        public virtual CivilStateEnum? CivilState { get; set; }

        /// <summary>
        /// Same pattern as Shift: a lookup reference plus a separate GroupCode string; Code1
        /// through Code8 follow it, each with its own lookup name and its own code property.
        /// </summary>
        [NLookup("_EmployeeGroupCode")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10119)]
        public virtual EmployeeCodeGroupEntity Group { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._10119)]
        public virtual string GroupCode { get; set; }

        [NLookup("_EmployeeCode1")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10998)]
        public virtual EmployeeCode1Entity Code1 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee._10998)]
        public virtual string Code1Code { get; set; }

        [NLookup("_EmployeeCode2")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10999)]
        public virtual EmployeeCode2Entity Code2 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee._10999)]
        public virtual string Code2Code { get; set; }

        [NLookup("_EmployeeCode3")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11000)]
        public virtual EmployeeCode3Entity Code3 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11000)]
        public virtual string Code3Code { get; set; }

        [NLookup("_EmployeeCode4")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11001)]
        public virtual EmployeeCode4Entity Code4 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11001)]
        public virtual string Code4Code { get; set; }

        [NLookup("_EmployeeCode5")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11002)]
        public virtual EmployeeCode5Entity Code5 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11002)]
        public virtual string Code5Code { get; set; }

        [NLookup("_EmployeeCode6")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11079)]
        public virtual EmployeeCode6Entity Code6 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11079)]
        public virtual string Code6Code { get; set; }

        [NLookup("_EmployeeCode7")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11080)]
        public virtual EmployeeCode7Entity Code7 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11080)]
        public virtual string Code7Code { get; set; }

        [NLookup("_EmployeeCode8")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11081)]
        public virtual EmployeeCode8Entity Code8 { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11081)]
        public virtual string Code8Code { get; set; }

        /// <summary>
        /// MilitaryState is a nullable enum; the two military dates and the discharge location text
        /// are stored independently of it, and the class does not check them against each other.
        /// </summary>
        [HRDisplayName(LangEmployee._10150)]
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }

        [HRDisplayName(LangEmployee._11383)]
        [NDataType(DataType.Date)]
        public virtual DateTime? MilitaryStateDate { get; set; }

        [HRDisplayName(LangEmployee._11382)]
        [NDataType(DataType.Date)]
        public virtual DateTime? MilitaryStateBeginDate { get; set; }

        [HRDisplayName(LangEmployee._11896)]
        public virtual string MilitaryDischargeLocationDesc { get; set; }

        [HRCustomStringLength(255, 255)]
        [HRDisplayName(LangEmployee._10139)]
        public virtual string JobDescription { get; set; }

        [HRCustomStringLength(30, 30)]
        [HRDisplayName(LangEmployee._10092)]
        public virtual string ExemptionReason { get; set; }

        /// <summary>
        /// The four UserOptionalInt fields are declared as string, each with
        /// HRCustomStringLength(32, 32), while the UserOptionalStr fields below use (25, 25).
        /// </summary>
        [HRDisplayName(LangEmployee._11087)]
        [HRCustomStringLength(32, 32)]
        public virtual string UserOptionalInt1 { get; set; }

        [HRCustomStringLength(32, 32)]
        [HRDisplayName(LangEmployee._11088)]
        public virtual string UserOptionalInt2 { get; set; }

        [HRCustomStringLength(32, 32)]
        [HRDisplayName(LangEmployee._11089)]
        public virtual string UserOptionalInt3 { get; set; }

        [HRDisplayName(LangEmployee._11090)]
        [HRCustomStringLength(32, 32)]
        public virtual string UserOptionalInt4 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee._11091)]
        public virtual string UserOptionalStr1 { get; set; }

        [HRCustomStringLength(25, 25)]
        [HRDisplayName(LangEmployee._11092)]
        public virtual string UserOptionalStr2 { get; set; }

        [HRDisplayName(LangEmployee._11093)]
        [HRCustomStringLength(25, 25)]
        public virtual string UserOptionalStr3 { get; set; }

        [HRDisplayName(LangEmployee._11094)]
        [HRCustomStringLength(25, 25)]
        public virtual string UserOptionalStr4 { get; set; }

        /// <summary>
        /// A nullable byte, so it holds 0 to 255 or null; DisabilityDegreeDesc below shares its
        /// display name key as free text.
        /// </summary>
        [HRDisplayName(LangEmployee._10994)]
        public virtual byte? DisabilityDegree { get; set; }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee._10994)]
        public virtual string DisabilityDegreeDesc { get; set; }

        /// <summary>
        /// Disability and ConvictedCategory follow the lookup-plus-code pattern, but unlike
        /// ShiftCode and the CodeN codes their int codes are also marked SkipValidation.
        /// </summary>
        [NLookup("_Disability")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11174)]
        public virtual DisabilityEntity Disability { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee._11174)]
        public virtual int? DisabilityCode { get; set; }


        [NLookup("_ConvictedCategory")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11291)]
        public virtual ConvictedCategoryEntity ConvictedCategory { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee._11291)]
        public virtual int? ConvictedCategoryCode { get; set; }

        [HRDisplayName(LangEmployee._11173)]
        public virtual double? DisabilityRatio { get; set; }

        [HRCustomStringLength(50, 50)]
        [HRDisplayName(LangEmployee._11172)]
        public virtual string DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee._11171)]
        public virtual YesNoEnum? TermDisability { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._11170)]
        public virtual DateTime? DisabilityStartDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee._11169)]
        public virtual DateTime? DisabilityExpireDate { get; set; }

        /// <summary>
        /// Yes/no answers use three different enum types, ShortYesNoEnum, YesNoEnum and
        /// ByteYesNoEnum, so a value cannot be assigned from one of these properties to another
        /// without a cast.
        /// </summary>
        [HRDisplayName(LangEmployee._10807)]
        public virtual ShortYesNoEnum? TerrorVictim { get; set; }

        [HRDisplayName(LangEmployee._10808)]
        public virtual YesNoEnum? Migrant { get; set; }

        [HRDisplayName(LangEmployee._10806)]
        public virtual ByteYesNoEnum? ConvictedPreviously { get; set; }
        /// <summary>
        /// Free-text companion to ConvictedPreviously; listing both attributes in one bracket is
        /// equivalent to listing them separately.
        /// </summary>
        [HRDisplayName(LangEmployee._11168), HRCustomStringLength(50, 50)]
        public virtual string Convicted { get; set; }

        [HRDisplayName(LangEmployee._10055)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee._10117)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        /// <summary>
        /// An int that sits beside the GraduatedEducationLevel enum; the class does not derive
        /// either one from the other.
        /// </summary>
        public virtual int? GraduatedEducationLevelCode { get; set; }



        /// <summary>
        /// Section, Department, Unit and Position each pair a lookup reference with a string code;
        /// the combined SectionDepartment and UnitPosition texts read only the references' names,
        /// never the codes.
        /// </summary>
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10237)]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRDisplayName(LangEmployee._10340)]
        public virtual string SectionCode { get; set; }


        [NLookup("_Department_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10066)]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(LangEmployee._10518)]
        public virtual string DepartmentCode { get; set; }


        [NLookup("_Unit_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10794)]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee._10533)]
        public virtual string UnitCode { get; set; }


        [NLookup("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10198)]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee._10199)]
        public virtual string PositionCode { get; set; }


        [HRDisplayName(LangEmployee._11210)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        /// <summary>
        /// Builds "section / department" from the referenced names, putting "..." in place of any
        /// side whose Assigned() is false. Example: a Section named "S" and a Department for which
        /// Assigned() is false yields "S / ...".
        /// </summary>
        [HRDisplayName(LangEmployee._11208)]
        public virtual string SectionDepartment { get { return string.Format("{0} / {1}", Section.Assigned() ? Section.Name : "...", Department.Assigned() ? Department.Name : "..."); } }

        /// <summary>
        /// Same rule for unit and position; when neither reference is assigned the result is "... /
        /// ...".
        /// </summary>
        [HRDisplayName(LangEmployee._11209)]
        public virtual string UnitPosition { get { return string.Format("{0} / {1}", Unit.Assigned() ? Unit.Name : "...", Position.Assigned() ? Position.Name : "..."); } }

        /// <summary>
        /// Joins Name and Surname with one space; string.Format renders a null argument as empty,
        /// so Name "X" with a null Surname gives "X " with a trailing space.
        /// </summary>
        [HRDisplayName(LangEmployee._10624)]
        public virtual string NameSurname { get { return string.Format("{0} {1}", Name, Surname); } }

        /// <summary>
        /// Raw image bytes; unlike the string fields, it carries no length attribute.
        /// </summary>
        [HRDisplayName(LangEmployee._10195)]
        public virtual byte[] Photo { get; set; }

        /// <summary>
        /// Each of the three language slots pairs an int code with a LanguageEntity lookup; all
        /// three use the lookup name "_Language_HR" and the same display name key.
        /// </summary>
        public virtual int? Language1Code { get; set; }

        [NLookup("_Language_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10953)]
        public virtual LanguageEntity Language1 { get; set; }


        public virtual int? Language2Code { get; set; }

        [NLookup("_Language_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10953)]
        public virtual LanguageEntity Language2 { get; set; }


        public virtual int? Language3Code { get; set; }

        [NLookup("_Language_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10953)]
        public virtual LanguageEntity Language3 { get; set; }

        /// <summary>
        /// Skill levels per slot: LanguageNReading, LanguageNWriting, LanguageNSpeaking and,
        /// further down, LanguageNGeneral are ForeignLanguageLevelEntity lookups on
        /// "_ForeignLanguageLevel", each with its own int code, and slots 1 to 3 reuse the same
        /// display keys per skill.
        /// </summary>
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10107)]
        public virtual ForeignLanguageLevelEntity Language1Reading { get; set; }

        public virtual int? Language1ReadingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10109)]
        public virtual ForeignLanguageLevelEntity Language1Writing { get; set; }

        public virtual int? Language1WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10108)]
        public virtual ForeignLanguageLevelEntity Language1Speaking { get; set; }

        public virtual int? Language1SpeakingCode { get; set; }

        /// <summary>
        /// Free text for where language 1 was learned; slots 2 and 3 have their own copies with the
        /// same display key.
        /// </summary>
        [HRDisplayName(LangEmployee._10106)]
        public virtual string Language1LearnedPlace { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10107)]
        public virtual ForeignLanguageLevelEntity Language2Reading { get; set; }

        public virtual int? Language2ReadingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10109)]
        public virtual ForeignLanguageLevelEntity Language2Writing { get; set; }

        public virtual int? Language2WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10108)]
        public virtual ForeignLanguageLevelEntity Language2Speaking { get; set; }

        public virtual int? Language2SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee._10106)]
        public virtual string Language2LearnedPlace { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10107)]
        public virtual ForeignLanguageLevelEntity Language3Reading { get; set; }

        public virtual int? Language3ReadingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10109)]
        public virtual ForeignLanguageLevelEntity Language3Writing { get; set; }

        public virtual int? Language3WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10108)]
        public virtual ForeignLanguageLevelEntity Language3Speaking { get; set; }

        public virtual int? Language3SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee._10106)]
        public virtual string Language3LearnedPlace { get; set; }

        /// <summary>
        /// General level per slot, declared after the reading, writing and speaking levels and
        /// following the same lookup-plus-code pattern.
        /// </summary>
        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11490)]
        public virtual ForeignLanguageLevelEntity Language1General { get; set; }

        public virtual int? Language1GeneralCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11490)]
        public virtual ForeignLanguageLevelEntity Language2General { get; set; }

        public virtual int? Language2GeneralCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11490)]
        public virtual ForeignLanguageLevelEntity Language3General { get; set; }

        public virtual int? Language3GeneralCode { get; set; }


        /// <summary>
        /// Nullable YesNoEnum; ActiveDisplay turns it into text through Translate on every read and
        /// has no setter.
        /// </summary>
        [HRDisplayName(LangEmployee._10277)]
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee._10277)]
        public virtual string ActiveDisplay { get { return Active.Translate(); } }


        [HRCustomStringLength(255, 255)]
        [HRDisplayName(LangEmployee._10247)]
        public virtual string SupervisorLine { get; set; }

        /// <summary>
        /// Unlike SupervisorLine, SupervisorId carries no HRCustomStringLength attribute.
        /// </summary>
        [HRDisplayName(LangEmployee._11086)]
        public virtual string SupervisorId { get; set; }

        [HRCustomStringLength(15, 15)]
        [HRDisplayName(LangEmployee._11498)]
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// MainRegionCode and SubRegionCode are plain strings beside their lookups; MainSubRegion
        /// combines only the lookups' names.
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10146)]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10245)]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// Example: a MainRegion named "M" and a SubRegion named "N" yields "M / N"; any side whose
        /// Assigned() is false becomes "...".
        /// </summary>
        [HRDisplayName(LangEmployee._11235)]
        public virtual string MainSubRegion { get { return string.Format("{0} / {1}", MainRegion.Assigned() ? MainRegion.Name : "...", SubRegion.Assigned() ? SubRegion.Name : "..."); } }


        [HRDisplayName(LangEmployee._11315)]
        public virtual YesNoEnum? Smoke { get; set; }

        [HRDisplayName(LangEmployee._11341)]
        public virtual YesNoEnum? Travel { get; set; }

        [HRDisplayName(LangEmployee._11342)]
        public virtual YesNoEnum? Overtime { get; set; }

        /// <summary>
        /// Carries no attributes, so unlike most properties it has no display name or lookup.
        /// </summary>
        public virtual EmployeeDynFields Dynamic { get; set; }

        [NLookup("_ServiceRouting")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11395)]
        public virtual ServiceRoutingEntity ServiceRouting { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee._11395)]
        public virtual string ServiceRoutingCode { get; set; }

        /// <summary>
        /// CandidateCode and ProfessionCode carry no attributes; ProfessionCode pairs with the
        /// Profession lookup below, and ProfessionDesc further down is separate text.
        /// </summary>
        public virtual int? CandidateCode { get; set; }

        public virtual string ProfessionCode { get; set; }

        [NLookup("_Profession_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._11897)]
        public virtual ProfessionEntity Profession { get; set; }

        /// <summary>
        /// Takes its display name from LangAbsence, the only property in this class that does not
        /// use LangEmployee.
        /// </summary>
        [HRDisplayName(LangAbsence._117)]
        [NDataType(DataType.Date)]
        public virtual DateTime? AbsenceCalcBaseDate { get; set; }

        /// <summary>
        /// Returns EmployeeId as decimal text, so 42 becomes "42" and an unset id of 0 becomes "0"
        /// rather than empty; it has no setter.
        /// </summary>
        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }

        #region IHaveEntityId Members
        /// <summary>
        /// EntityId is stored apart from EmployeeId and Code; this class never sets it and never
        /// reads NoAutoEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        #region IHaveStamp Members
        /// <summary>
        /// Audit fields that IHaveStamp requires; this class sets none of them and never reads
        /// NoAutoStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        [HRDisplayName(LangEmployee._10949)]
        public virtual string ProfessionDesc { get; set; }

        [HRCustomStringLength(255, 11)]
        [HRDisplayName(LangEmployee._11898)]
        public virtual string AcademicalAppellation { get; set; }

        /// <summary>
        /// Alias of EmployeeId: reading returns it and writing replaces it, so setting Code to 7
        /// also makes EmployeeId 7 and EID "7". It is marked SkipValidation and shares
        /// EmployeeCode's display key.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee._10083)]
        public override int Code { get { return EmployeeId; } set { EmployeeId = value; } }

        /// <summary>
        /// Shares NameSurname's display key and, when Code counts as assigned, its "Name Surname"
        /// text; it has no setter.
        /// </summary>
        [HRDisplayName(LangEmployee._10624)]
        public override string Description
        {
            get
            {
                // Example: Code 7 with Name "X" and Surname "Y" yields "X Y"; a Code for which
                // NotAssigned() holds yields an empty string even when both names are set.
                return Code.NotAssigned() ? string.Empty : string.Format("{0} {1}", Name, Surname);
            }
        }
    }
}
