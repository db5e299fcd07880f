/*
 * Holds one CV's education history as flat, mostly nullable properties covering primary school,
 * high school, three undergraduate university slots, a master's and a doctorate. Most lookups are
 * stored twice: a raw code (int? or string) and a lookup object tagged with NLookup, and nothing
 * in this class keeps the two in step. Read-only properties build "grade / note system" display
 * strings from the stored grade and enum. The get* methods turn a code into display text. A code
 * of 9999 returns the matching free-text *Other property; any other code returns the lookup
 * object's Name, so the lookup objects must be filled before those methods are called.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Catalogs;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Each school level repeats one layout: a code/lookup pair for the institution, its country,
    /// city, section and faculty or institute, then years, graduation status, grade and a free-text
    /// Other fallback. A change to one level usually has to be mirrored in the others, including
    /// its get* resolver at the bottom of the class.
    /// </summary>
    public class CvStudyDTO : IHRDTO
    {

        /// <summary>
        /// Plain int rather than int?, so an unset value reads as 0, not null like most of the
        /// other fields.
        /// </summary>
        public int CvId { get; set; }

        /// <summary>
        /// DataAnnotations StringLength caps the name at 50 characters when the model is validated.
        /// A null value passes, because the attribute only measures strings that are present.
        /// </summary>
        [StringLength(50)]
        [HRDisplayName(LangEmployee.EMP_PRIMARY_SCHOOL_NAME)]
        public string PrimarySchoolName { get; set; }

        /// <summary>
        /// Nullable year with no range check here, so any int is accepted. Null means no year was
        /// given.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_PRIMARY_GRADYEARTEXT)]
        public int? PrimarySchoolGraduationYear { get; set; }

        /// <summary>
        /// Graduation status is an enum rather than a bool, so states beyond graduated/not
        /// graduated can be stored. Null means unanswered.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        /// <summary>
        /// Country codes are int? while city codes (see PrimarySchoolCityCode) are strings. The
        /// get* resolvers below compare them with 9999 and "9999" to match those types.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? PrimarySchoolCountryCode { get; set; }

        /// <summary>
        /// Lookup object paired with PrimarySchoolCountryCode. Setting one does not update the
        /// other. Unlike the high school and university levels, primary school has no *Other text
        /// field and no get* resolver.
        /// </summary>
        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO PrimarySchoolCountry { get; set; }

        /// <summary>
        /// Held as a string, so the resolvers match cities by exact string equality rather than by
        /// number.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public string PrimarySchoolCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO PrimarySchoolCity { get; set; }

        /// <summary>
        /// Code half of the high school type pair. The lookup object below carries SkipValidation,
        /// while this code carries no validation attribute.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_TYPE)]
        public int? HighSchoolTypeCode { get; set; }

        /// <summary>
        /// SkipValidation is one of the framework's own attributes. Its effect is not defined in
        /// this class, so check the framework before relying on the lookup being validated or not.
        /// </summary>
        [NLookup("_HighSchoolType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_TYPE)]
        public HighSchoolTypeDTO HighSchoolType { get; set; }

        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_SECTION)]
        public int? HighSchoolSectionCode { get; set; }

        [NLookup("_HighSchoolSection")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_SECTION)]
        public HighSchoolSectionDTO HighSchoolSection { get; set; }

        /// <summary>
        /// Capped at 50 characters by DataAnnotations, the same limit as PrimarySchoolName.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_HIGHSCHOOLNAME)]
        [StringLength(50)]
        public string HighSchoolName { get; set; }

        [HRDisplayName(LangEmployee.EMP_PRIMARY_GRADYEARTEXT)]
        public int? HighSchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }

        /// <summary>
        /// Note system and grade are kept as separate fields. GradeNoteSystem below joins them, and
        /// nothing here checks that the grade fits the chosen system.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_NOTESYSTEM)]
        public NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }

        /// <summary>
        /// Stored as double, so the value as printed follows the current culture's number format
        /// when it is placed into GradeNoteSystem.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public double? HighSchoolGraduationGrade { get; set; }

        /// <summary>
        /// Computed on every read from HighSchoolGraduationGrade and HighSchoolNoteSystem. There is
        /// no setter, so a binder that fills properties from input cannot write to it.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public string GradeNoteSystem
        {
            get
            {
                // string.Format prints a null nullable as an empty string and an enum value by its
                // member name. A grade of 3.5 with a set note system gives "3.5 / " followed by
                // that name, with "3,5" under a comma-decimal culture. When both are null the
                // result is " / ".
                return string.Format("{0} / {1}", HighSchoolGraduationGrade, HighSchoolNoteSystem);
            }
        }

        /// <summary>
        /// getHighSchoolCountry treats 9999 here as the signal to return HighSchoolCountryOther
        /// instead of HighSchoolCountry.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? HighSchoolCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO HighSchoolCountry { get; set; }

        /// <summary>
        /// getHighSchoolCity compares this string with "9999" to choose between HighSchoolCityOther
        /// and HighSchoolCity.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public string HighSchoolCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO HighSchoolCity { get; set; }

        /// <summary>
        /// A bare language id with no lookup object beside it, so no display name can be resolved
        /// inside this class.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_LANG_ID)]
        public int? HighSchoolLanguageId { get; set; }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? HighSchoolPrepEducation { get; set; }

        /// <summary>
        /// getFirstUniversity returns FirstUniversityOther when this is 9999 and
        /// FirstUniversity.Name otherwise.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_NAME)]
        public int? FirstUniversityCode { get; set; }

        /// <summary>
        /// Declared as UniversityDTO, so getFirstUniversity reads Name directly without the
        /// NLookupDTO cast used for countries, cities and sections.
        /// </summary>
        [NLookup("_UniversityName")]
        [HRDisplayName(LangEmployee.EMP_UNI_NAME_TEXT)]
        public UniversityDTO FirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public int? FirstUniversityEducationTypeCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public UniversityEducationTypeDTO FirstUniversityEducationType { get; set; }

        /// <summary>
        /// Enum form of the university type. University1TypeCode and University1Type further down
        /// hold a lookup form, and the class does not link the two.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public UniversityTypeEnum? FirstUniversityType { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public int? FirstUniversitySectionCode { get; set; }

        [NLookup("_UniversitySectionDTO")]
        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public UniversitySectionDTO FirstUniversitySection { get; set; }

        /// <summary>
        /// getFirstUniversityFaculty resolves this code: 9999 selects FirstUniversityFacultyOther,
        /// anything else FirstUniversityFaculty.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_DEPT)]
        public int? FirstUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_FACULTY_TEXT)]
        [NLookup("_UniversityFaculty")]
        public UniversityFacultyDTO FirstUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_LANG_ID)]
        public int? FirstUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? FirstUniversityCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO FirstUniversityCountry { get; set; }

        /// <summary>
        /// City code for the first university. As a string, it reaches FirstUniversityCityOther
        /// only when it equals "9999" exactly.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_CITY)]
        public string FirstUniversityCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO FirstUniversityCity { get; set; }

        /// <summary>
        /// Free text with no length attribute, unlike the description and *Other fields.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_SCHOLARSHIP)]
        public string FirstUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EMP_NOTESYSTEM)]
        public NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public double? FirstUniversityGraduationGrade { get; set; }

        /// <summary>
        /// Begin and end years are independent nullable ints. Nothing here requires the begin year
        /// to be at or before the end year.
        /// </summary>
        [HRDisplayName(LangEmployee.FIRST_DATE_YEAR)]
        public int? FirstUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.END_DATE_YEAR)]
        public int? FirstUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }

        /// <summary>
        /// Capped at 100 characters by DataAnnotations StringLength. The second and third slots use
        /// NStringLength instead.
        /// </summary>
        [StringLength(100)]
        [HRDisplayName(LangEmployee.EMP_IF_HAVE_UNI_CHOOSE_OTHER)]
        public string University1Description { get; set; }

        /// <summary>
        /// Int code beside the University1Type lookup. It carries no display-name attribute, unlike
        /// most code fields.
        /// </summary>
        public int? University1TypeCode { get; set; }

        [NLookup("_UniversityType")]
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE_TEXT)]
        public UniversityTypeDTO University1Type { get; set; }

        /// <summary>
        /// Same joining rule as GradeNoteSystem, applied to the first university's grade and note
        /// system.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public string UniversityGradeNoteSystem
        {
            get
            {
                // A grade of 2.75 with no note system gives "2.75 / ", because the null enum
                // prints as empty.
                return string.Format("{0} / {1}", FirstUniversityGraduationGrade, FirstUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? FirstUniversityPrepEducation { get; set; }
        
        /// <summary>
        /// The second university slot repeats the first slot's fields. Its code fields for
        /// university, faculty and section carry no HRDisplayName, unlike the first slot's.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public UniversityTypeEnum? SecondUniversityType { get; set; }

        /// <summary>
        /// getSecondUniversity returns SecondUniversityOther for 9999. For any other value,
        /// including null, it returns SecondUniversity's Name, or null when that object is missing.
        /// </summary>
        public int? SecondUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_NAME_TEXT)]
        [NLookup("_UniversityName")]
        public UniversityDTO SecondUniversity { get; set; }
        
        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public int? SecondUniversityEducationTypeCode { get; set; }
        
        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public UniversityEducationTypeDTO SecondUniversityEducationType { get; set; }

        /// <summary>
        /// getSecondUniversityFaculty resolves this code and reads SecondUniversityFaculty.Name for
        /// every value except 9999.
        /// </summary>
        public int? SecondUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_FACULTY_TEXT)]
        [NLookup("_UniversityFaculty")]
        public UniversityFacultyDTO SecondUniversityFaculty { get; set; }

        public int? SecondUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        [NLookup("_UniversitySectionDTO")]
        public UniversitySectionDTO SecondUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_LANG_ID)]
        public int? SecondUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? SecondUniversityCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO SecondUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.EMP_CITY)]
        public string SecondUniversityCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO SecondUniversityCity { get; set; }

        /// <summary>
        /// Free text with no length attribute, like FirstUniversityScholarship.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_SCHOLARSHIP)]        
        public string SecondUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EMP_NOTESYSTEM)]
        public NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public double? SecondUniversityGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.FIRST_DATE_YEAR)]
        public int? SecondUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.END_DATE_YEAR)]
        public int? SecondUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }

        /// <summary>
        /// NStringLength comes from the framework attribute namespaces rather than DataAnnotations,
        /// so its enforcement depends on that framework's validator.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.EMP_IF_HAVE_UNI_CHOOSE_OTHER)]
        public string University2Description { get; set; }

        /// <summary>
        /// Held as a string, while University1TypeCode is int?, so code that copies type codes
        /// between slots needs a conversion.
        /// </summary>
        public string University2TypeCode { get; set; }

        [NLookup("_UniversityType")]
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE_TEXT)]
        public UniversityTypeDTO University2Type { get; set; }

        /// <summary>
        /// Same "grade / note system" joining for the second university, with empty text for either
        /// null part.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public string SecondUniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", SecondUniversityGraduationGrade, SecondUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? SecondUniversityPrepEducation { get; set; }

        /// <summary>
        /// The third university slot follows the same layout. Its code, faculty and section fields
        /// carry display labels, unlike the second slot's.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public UniversityTypeEnum? ThirdUniversityType { get; set; }
        
        /// <summary>
        /// getThirdUniversity compares this with 9999. For any other value it reads
        /// ThirdUniversity.Name, so ThirdUniversity must be set.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_INITIAL)]
        public int? ThirdUniversityCode { get; set; }

        [NLookup("_UniversityName")]
        [HRDisplayName(LangEmployee.EMP_UNI_NAME_TEXT)]
        public UniversityDTO ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public int? ThirdUniversityEducationTypeCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EMP_EDU_TYPE)]
        public UniversityEducationTypeDTO ThirdUniversityEducationType { get; set; }

        /// <summary>
        /// getThirdUniversityFaculty uses this code to choose between ThirdUniversityFacultyOther
        /// and ThirdUniversityFaculty.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_THIRD_UNI_DEPT)]
        public int? ThirdUniversityFacultyCode { get; set; }

        [NLookup("_UniversityFaculty")]
        [HRDisplayName(LangEmployee.EMP_UNI_FACULTY_TEXT)]
        public UniversityFacultyDTO ThirdUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public int? ThirdUniversitySectionCode { get; set; }

        [NLookup("_UniversitySectionDTO")]
        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public UniversitySectionDTO ThirdUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_LANG_ID)]
        public int? ThirdUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? ThirdUniversityCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO ThirdUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.EMP_CITY)]
        public string ThirdUniversityCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO ThirdUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.EMP_SCHOLARSHIP)]
        public string ThirdUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EMP_NOTESYSTEM)]
        public NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public double? ThirdUniversityGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.FIRST_DATE_YEAR)]
        public int? ThirdUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.END_DATE_YEAR)]
        public int? ThirdUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }

        /// <summary>
        /// String type code, matching University2TypeCode rather than University1TypeCode.
        /// </summary>
        public string University3TypeCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_TYPE_TEXT)]
        [NLookup("_UniversityType")]
        public UniversityTypeDTO University3Type { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.EMP_IF_HAVE_UNI_CHOOSE_OTHER)]
        public string University3Description { get; set; }

        /// <summary>
        /// Computed display of the third university's grade and note system, built the same way as
        /// the other grade strings.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public string ThirdUniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", ThirdUniversityGraduationGrade, ThirdUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? ThirdUniversityPrepEducation { get; set; }

        /// <summary>
        /// The master's level has no Faculty pair. It uses an Institute pair, and the university,
        /// type, section, city and institute lookups all carry SkipValidation, but the country
        /// lookup does not.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public int? MasterUniversityTypeCode { get; set; }

        [NLookup("_UniversityType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public UniversityTypeDTO MasterUniversityType { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNIVERSITY)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public UniversityDTO MasterUniversity { get; set; }

        /// <summary>
        /// getMasterUniversity returns MasterUniversityOther when this is 9999 and
        /// MasterUniversity.Name otherwise.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_SCH)]
        public int? MasterUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public int? MasterUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        [NLookup("_UniversitySectionDTO")]
        [SkipValidation]
        public UniversitySectionDTO MasterUniversitySection { get; set; }

        /// <summary>
        /// Master city code as a string. getMasterUniversityCity compares it with "9999" and
        /// otherwise reads MasterCity.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_MASTER_UNI_CITY)]
        public string MasterCityCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? MasterCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO MasterCountry { get; set; }

        [NLookup("_CityDTO_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO MasterCity { get; set; }

        [HRDisplayName(LangEmployee.EMP_NOTESYSTEM)]
        public NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public double? MasterGraduationGrade { get; set; }

        /// <summary>
        /// The master's level has a begin year and MasterGraduationYear as its end year. The
        /// doctorate level below stores only a graduation year.
        /// </summary>
        [HRDisplayName(LangEmployee.FIRST_DATE_YEAR)]
        public int? MasterBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? MasterPrepEducation { get; set; }

        /// <summary>
        /// Yes/no enum kept apart from IsGraduatedFromMaster, so the thesis answer and the
        /// graduation status can differ.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_THESIS)]
        public YesNoEnum? IsGraduatedThesis { get; set; }

        [HRDisplayName(LangEmployee.END_DATE_YEAR)]
        public int? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        [HRDisplayName(LangEmployee.EMP_IF_HAVE_UNI_CHOOSE_OTHER)]
        [NStringLength(100)]
        public string MasterDescription { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADUATION_GRADE)]
        public string MasterGradeNoteSystem
        {
            get
            {
                // Joins MasterGraduationGrade and MasterNoteSystem. With only the note system set,
                // the result starts with " / ".
                return string.Format("{0} / {1}", MasterGraduationGrade, MasterNoteSystem);
            }
        }

        /// <summary>
        /// getMasterUniversityFaculty reads this institute code and its lookup, because the
        /// master's level has no faculty fields.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_ENSTITU_AD)]
        public int? MasterUniversityInstituteCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_ENSTITU_AD_TEXT)]
        [NLookup("_UniversityInstitute")]
        [SkipValidation]
        public UniversityInstituteDTO MasterUniversityInstitute { get; set; }
        
        /// <summary>
        /// The doctorate level mirrors the master's level but has no note system, grade, begin year
        /// or thesis flag.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public int? DoctorateUniversityTypeCode { get; set; }

        [NLookup("_UniversityType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_UNI_TYPE)]
        public UniversityTypeDTO DoctorateUniversityType { get; set; }
        
        /// <summary>
        /// getDoctorateUniversity compares this with 9999 to choose DoctorateUniversityOther over
        /// DoctorateUniversity.Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_INSTITU)]
        public int? DoctorateUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_NAME_TEXT)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public UniversityDTO DoctorateUniversity { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public int? DoctorateUniversitySectionCode { get; set; }

        [NLookup("_UniversitySectionDTO")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_UNI_SECTION)]
        public UniversitySectionDTO DoctorateUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public int? DoctorateCountryCode { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.EMP_COUNTRY)]
        public CountryDTO DoctorateCountry { get; set; }

        /// <summary>
        /// String city code. getDoctorateUniversityCity returns DoctorateUniversityCityOther only
        /// for an exact "9999".
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_DOCTORATE_UNI_CITY)]
        public string DoctorateCityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMP_CITY)]
        public CityDTO DoctorateCity { get; set; }

        [HRDisplayName(LangEmployee.END_DATE_YEAR)]
        public int? DoctorateGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EMP_GRADSTATUS)]
        public GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }

        [HRDisplayName(LangEmployee.EMP_IF_HAVE_UNI_CHOOSE_OTHER)]
        [NStringLength(100)]
        public string DoctorateDescription { get; set; }

        [HRDisplayName(LangEmployee.EMP_PREP_EDUCATION)]
        public YesNoEnum? DoctorateUniversityPrepEducation { get; set; }

        /// <summary>
        /// getDoctorateUniversityFaculty resolves this institute code, as the master's resolver
        /// does.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_UNI_ENSTITU_AD)]
        public int? DoctorateUniversityInstituteCode { get; set; }

        [HRDisplayName(LangEmployee.EMP_UNI_ENSTITU_AD_TEXT)]
        [NLookup("_UniversityInstitute")]
        [SkipValidation]
        public UniversityInstituteDTO DoctorateUniversityInstitute { get; set; }

        /// <summary>
        /// Free text with no length attribute, so its size is bounded only by whatever stores it.
        /// </summary>
        [HRDisplayName(LangEmployee.EMP_THESIS_ARTICLES)]
        public string ThesisAndArticles { get; set; }


        /// <summary>
        /// The *Other fields from here on hold the free-text value that the get* resolvers return
        /// when the paired code is 9999. Each is capped at 250 characters by DataAnnotations
        /// StringLength.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]
        public string HighSchoolCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_CITY_OTHER)]
        public string HighSchoolCityOther { get; set; }

        /// <summary>
        /// Returned by getFirstUniversity in place of FirstUniversity.Name when FirstUniversityCode
        /// is 9999.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_OTHER)]
        public string FirstUniversityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]
        public string FirstUniversityCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_CITY_OTHER)]
        public string FirstUniversityCityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_FACULTY_OTHER)]
        public string FirstUniversityFacultyOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_SECTION_OTHER)]
        public string FirstUniversitySectionOther { get; set; }

        /// <summary>
        /// Read by getSecondUniversity when SecondUniversityCode is 9999, before any check of
        /// SecondUniversity.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_OTHER)]
        public string SecondUniversityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]
        public string SecondUniversityCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_CITY_OTHER)]
        public string SecondUniversityCityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_FACULTY_OTHER)]
        public string SecondUniversityFacultyOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_SECTION_OTHER)]
        public string SecondUniversitySectionOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_OTHER)]
        public string ThirdUniversityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]
        public string ThirdUniversityCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_CITY_OTHER)]
        public string ThirdUniversityCityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_FACULTY_OTHER)]
        public string ThirdUniversityFacultyOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_SECTION_OTHER)]
        public string ThirdUniversitySectionOther { get; set; }

        /// <summary>
        /// Returned by getMasterUniversity for a MasterUniversityCode of 9999.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_OTHER)]
        public string MasterUniversityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]        
        public string MasterUniversityCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_CITY_OTHER)]
        public string MasterUniversityCityOther { get; set; }


        /// <summary>
        /// Read by getMasterUniversityFaculty when MasterUniversityInstituteCode is 9999.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_MASTER_UNI_INSTITUTE_OTHER)]
        public string MasterUniversityInstituteOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_SECTION_OTHER)]
        public string MasterUniversitySectionOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_OTHER)]
        public string DoctorateUniversityOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_HIGH_SCHOOL_COUNTRY_OTHER)]        
        public string DoctorateUniversityCountryOther { get; set; }


        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_DOCTORATE_UNI_CITY_OTHER)]
        public string DoctorateUniversityCityOther { get; set; }


        /// <summary>
        /// Read by getDoctorateUniversityFaculty when DoctorateUniversityInstituteCode is 9999.
        /// </summary>
        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_MASTER_UNI_INSTITUTE_OTHER)]
        public string DoctorateUniversityInstituteOther { get; set; }

        [StringLength(250)]
        [HRDisplayName(LangEmployee.EMP_FIRST_UNI_SECTION_OTHER)]
        public string DoctorateUniversitySectionOther { get; set; }

        /// <summary>
        /// Resolves the high school country for display. Code 9999 returns the free text, and any
        /// other value, including null, falls through to the lookup object.
        /// </summary>
        public string getHighSchoolCountry()
        {
            // Comparing an int? with 9999 is false when the value is null, so a null code goes to
            // the else branch. There the cast and Name read throw if HighSchoolCountry is null.
            if (HighSchoolCountryCode == 9999 && HighSchoolCountryCode != null)
            {
                return HighSchoolCountryOther;
            }
            else
                return ((NLookupDTO)HighSchoolCountry).Name;
        }

        /// <summary>
        /// City resolver. The string equality test is case-sensitive and exact, so " 9999" or a
        /// null code reads HighSchoolCity.Name instead.
        /// </summary>
        public string getHighSchoolCity()
        {
            if (HighSchoolCityCode == "9999")
            {
                return HighSchoolCityOther;
            }
            else
                return ((NLookupDTO)HighSchoolCity).Name;
        }

        /// <summary>
        /// Reads FirstUniversity.Name directly for every code other than 9999, so FirstUniversity
        /// must be set on that path.
        /// </summary>
        public string getFirstUniversity()
        {
            if (FirstUniversityCode == 9999 && FirstUniversityCode != null)
            {
                return FirstUniversityOther;
            }
            else
                return FirstUniversity.Name;
        }

        /// <summary>
        /// For a FirstUniversityCountryCode of 5, the test fails and the result is
        /// FirstUniversityCountry's Name read through NLookupDTO. For 9999 it is
        /// FirstUniversityCountryOther.
        /// </summary>
        public string getFirstUniversityCountry()
        {
            if (FirstUniversityCountryCode == 9999 && FirstUniversityCountryCode != null)
            {
                return FirstUniversityCountryOther;
            }
            else
                return ((NLookupDTO)FirstUniversityCountry).Name;
        }

        /// <summary>
        /// String-coded city, so only the exact text "9999" selects FirstUniversityCityOther.
        /// </summary>
        public string getFirstUniversityCity()
        {
            if (FirstUniversityCityCode == "9999")
            {
                return FirstUniversityCityOther;
            }
            else
                return ((NLookupDTO)FirstUniversityCity).Name;
        }

        /// <summary>
        /// Faculty resolver. Code 9999 gives FirstUniversityFacultyOther, and anything else reads
        /// FirstUniversityFaculty.Name with no cast.
        /// </summary>
        public string getFirstUniversityFaculty()
        {
            if (FirstUniversityFacultyCode == 9999 && FirstUniversityFacultyCode != null)
            {
                return FirstUniversityFacultyOther;
            }
            else
                return FirstUniversityFaculty.Name;
        }

        /// <summary>
        /// Section resolver. It reads the lookup through an explicit NLookupDTO cast, which throws
        /// InvalidCastException at run time if the stored object is not an NLookupDTO.
        /// </summary>
        public string getFirstUniversitySection()
        {
            if (FirstUniversitySectionCode == 9999 && FirstUniversitySectionCode != null)
            {
                return FirstUniversitySectionOther;
            }
            else
                return ((NLookupDTO)FirstUniversitySection).Name;
        }

        /// <summary>
        /// The only resolver here that checks its lookup object before reading Name. It returns
        /// null when SecondUniversity is missing and the code is not 9999.
        /// </summary>
        public string getSecondUniversity()
        {
            if (SecondUniversityCode == 9999 && SecondUniversityCode != null)
            {
                return SecondUniversityOther;
            }
            else
                return SecondUniversity == null ? null : SecondUniversity.Name;
        }

        /// <summary>
        /// Same 9999 rule as the other country resolvers, applied to the second university's
        /// country fields.
        /// </summary>
        public string getSecondUniversityCountry()
        {
            if (SecondUniversityCountryCode == 9999 && SecondUniversityCountryCode != null)
            {
                return SecondUniversityCountryOther;
            }
            else
                return ((NLookupDTO)SecondUniversityCountry).Name;
        }

        /// <summary>
        /// For the code "9999" it returns SecondUniversityCityOther, and for "34" it returns
        /// SecondUniversityCity's Name.
        /// </summary>
        public string getSecondUniversityCity()
        {
            if (SecondUniversityCityCode == "9999")
            {
                return SecondUniversityCityOther;
            }
            else
                return ((NLookupDTO)SecondUniversityCity).Name;
        }

        /// <summary>
        /// Unlike getSecondUniversity, this reads SecondUniversityFaculty.Name without a null check
        /// when the code is not 9999.
        /// </summary>
        public string getSecondUniversityFaculty()
        {
            if (SecondUniversityFacultyCode == 9999 && SecondUniversityFacultyCode != null)
            {
                return SecondUniversityFacultyOther;
            }
            else
                return SecondUniversityFaculty.Name;
        }

        /// <summary>
        /// Section resolver for the second slot, using the same cast-and-Name path as the first
        /// slot.
        /// </summary>
        public string getSecondUniversitySection()
        {
            if (SecondUniversitySectionCode == 9999 && SecondUniversitySectionCode != null)
            {
                return SecondUniversitySectionOther;
            }
            else
                return ((NLookupDTO)SecondUniversitySection).Name;
        }

        /// <summary>
        /// The third slot's resolvers repeat the first slot's rules against the Third* fields.
        /// </summary>
        public string getThirdUniversity()
        {
            if (ThirdUniversityCode == 9999 && ThirdUniversityCode != null)
            {
                return ThirdUniversityOther;
            }
            else
                return ThirdUniversity.Name;
        }

        public string getThirdUniversityCountry()
        {
            if (ThirdUniversityCountryCode == 9999 && ThirdUniversityCountryCode != null)
            {
                return ThirdUniversityCountryOther;
            }
            else
                return ((NLookupDTO)ThirdUniversityCountry).Name;
        }

        public string getThirdUniversityCity()
        {
            if (ThirdUniversityCityCode == "9999")
            {
                return ThirdUniversityCityOther;
            }
            else
                return ((NLookupDTO)ThirdUniversityCity).Name;
        }

        /// <summary>
        /// Faculty for the third slot: ThirdUniversityFacultyOther on 9999, otherwise
        /// ThirdUniversityFaculty.Name.
        /// </summary>
        public string getThirdUniversityFaculty()
        {
            if (ThirdUniversityFacultyCode == 9999 && ThirdUniversityFacultyCode != null)
            {
                return ThirdUniversityFacultyOther;
            }
            else
                return ThirdUniversityFaculty.Name;
        }

        public string getThirdUniversitySection()
        {
            if (ThirdUniversitySectionCode == 9999 && ThirdUniversitySectionCode != null)
            {
                return ThirdUniversitySectionOther;
            }
            else
                return ((NLookupDTO)ThirdUniversitySection).Name;
        }

        /// <summary>
        /// Master's resolvers use MasterCountryCode and MasterCityCode, without the University
        /// infix, for country and city, while their *Other fields keep that infix.
        /// </summary>
        public string getMasterUniversity()
        {
            if (MasterUniversityCode == 9999 && MasterUniversityCode != null)
            {
                return MasterUniversityOther;
            }
            else
                return MasterUniversity.Name;
        }

        public string getMasterUniversityCountry()
        {
            if (MasterCountryCode == 9999 && MasterCountryCode != null)
            {
                return MasterUniversityCountryOther;
            }
            else
                return ((NLookupDTO)MasterCountry).Name;
        }

        public string getMasterUniversityCity()
        {
            if (MasterCityCode == "9999")
            {
                return MasterUniversityCityOther;
            }
            else
                return ((NLookupDTO)MasterCity).Name;
        }

        /// <summary>
        /// Despite the Faculty name, this resolves the master's institute:
        /// MasterUniversityInstituteOther on 9999, otherwise MasterUniversityInstitute.Name.
        /// </summary>
        public string getMasterUniversityFaculty()
        {
            if (MasterUniversityInstituteCode == 9999 && MasterUniversityInstituteCode != null)
            {
                return MasterUniversityInstituteOther;
            }
            else
                return MasterUniversityInstitute.Name;
        }

        /// <summary>
        /// Master's section resolver. It uses the same 9999 test and NLookupDTO cast as the other
        /// section resolvers.
        /// </summary>
        public string getMasterUniversitySection()
        {
            if (MasterUniversitySectionCode == 9999 && MasterUniversitySectionCode != null)
            {
                return MasterUniversitySectionOther;
            }
            else
                return ((NLookupDTO)MasterUniversitySection).Name;
        }

        /// <summary>
        /// Doctorate resolvers mirror the master's ones against the Doctorate* fields and their
        /// *Other text.
        /// </summary>
        public string getDoctorateUniversity()
        {
            if (DoctorateUniversityCode == 9999 && DoctorateUniversityCode != null)
            {
                return DoctorateUniversityOther;
            }
            else
                return DoctorateUniversity.Name;
        }

        public string getDoctorateUniversityCountry()
        {
            if (DoctorateCountryCode == 9999 && DoctorateCountryCode != null)
            {
                return DoctorateUniversityCountryOther;
            }
            else
                return ((NLookupDTO)DoctorateCountry).Name;
        }

        /// <summary>
        /// Doctorate city: only the exact string "9999" returns DoctorateUniversityCityOther.
        /// </summary>
        public string getDoctorateUniversityCity()
        {
            if (DoctorateCityCode == "9999")
            {
                return DoctorateUniversityCityOther;
            }
            else
                return ((NLookupDTO)DoctorateCity).Name;
        }

        /// <summary>
        /// Resolves the doctorate institute pair, following the same Faculty-named pattern as
        /// getMasterUniversityFaculty.
        /// </summary>
        public string getDoctorateUniversityFaculty()
        {
            if (DoctorateUniversityInstituteCode == 9999 && DoctorateUniversityInstituteCode != null)
            {
                return DoctorateUniversityInstituteOther;
            }
            else
                return DoctorateUniversityInstitute.Name;
        }

        /// <summary>
        /// Doctorate section resolver. A code of 9999 returns DoctorateUniversitySectionOther, and
        /// any other code reads the cast lookup's Name.
        /// </summary>
        public string getDoctorateUniversitySection()
        {
            if (DoctorateUniversitySectionCode == 9999 && DoctorateUniversitySectionCode != null)
            {
                return DoctorateUniversitySectionOther;
            }
            else
                return ((NLookupDTO)DoctorateUniversitySection).Name;
        }
    }
}
