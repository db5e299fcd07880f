/*
 * Holds the education section of a CV as one flat record: primary school, high school, three
 * university slots, a master's and a doctorate. Each slot is described by codes, matching lookup
 * entities, free-text fields, years, a grade and a graduation status. The record is tied to its CV
 * through CvId, which also becomes its EID string. For every university, master's and doctorate
 * slot, and for high-school country and city, a get method picks either the lookup entity's Name
 * or a typed-in Other field by testing the stored code against 9999. Reading a lookup alone
 * therefore misses typed-in values. Four read-only strings join a grade with its note system for
 * display, and the stamp properties record who inserted or updated the row.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Derives from NEntity and overrides its EID. It implements IHaveStamp through the five
    /// properties in the Stamp region. Every member is virtual, so a derived type can override any
    /// getter, setter or resolver method.
    /// </summary>
    public class CvStudyEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// CvId is a non-nullable int, so a new instance holds 0 until it is assigned, and EID then
        /// returns "0".
        /// </summary>
        public virtual int CvId { get; set; }

        /// <summary>
        /// Unlike the later slots, primary school has no Other text fields and no resolver method.
        /// Its country and city come only from the PrimarySchoolCountry and PrimarySchoolCity
        /// lookups.
        /// </summary>
        [HRDisplayName(LangEmployee.HighSchool)]
        [NStringLength(50)]
        public virtual string PrimarySchoolName { get; set; }

        /// <summary>
        /// Graduation is stored as a bare year number in an int?, not as a DateTime. The same
        /// pattern holds for every begin, end and graduation year in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.GraduationYear)]
        public virtual int? PrimarySchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        /// <summary>
        /// Each place in this class is kept twice, as a code and as a lookup entity that are set
        /// independently. Nothing here keeps the code and the loaded entity in agreement.
        /// </summary>
        [HRDisplayName(LangEmployee.Country)]
        public virtual int? PrimarySchoolCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity PrimarySchoolCountry { get; set; }

        /// <summary>
        /// City codes are strings, while country codes are ints. The city resolvers below therefore
        /// compare against the string "9999", not the number.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string PrimarySchoolCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.City)]
        public virtual CitiesEntity PrimarySchoolCity { get; set; }

        [HRDisplayName(LangEmployee.HighSchoolType)]
        public virtual int? HighSchoolTypeCode { get; set; }

        /// <summary>
        /// Carries SkipValidation, as does the section lookup below. The primary-school country and
        /// city lookups do not.
        /// </summary>
        [HRDisplayName(LangEmployee.HighSchoolType)]
        [NLookup("_HighSchoolType")]
        [SkipValidation]
        public virtual HighSchoolTypeEntity HighSchoolType { get; set; }

        [HRDisplayName(LangEmployee.HighSchoolSectionType)]
        public virtual int? HighSchoolSectionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.HighSchoolSectionType)]
        [NLookup("_HighSchoolSection")]
        public virtual HighSchoolSectionEntity HighSchoolSection { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.HighSchoolName)]
        public virtual string HighSchoolName { get; set; }

        [HRDisplayName(LangEmployee.GraduationYear)]
        public virtual int? HighSchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }

        /// <summary>
        /// The note-system enum and the grade below are combined only by GradeNoteSystem. Nothing
        /// here checks that the grade fits the chosen system.
        /// </summary>
        [HRDisplayName(LangEmployee.NoteSystemType)]
        public virtual NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual double? HighSchoolGraduationGrade { get; set; }

        /// <summary>
        /// Builds "grade / system" from the two high-school fields. A null side formats as empty
        /// text, so with neither set the result is " / ". Example: a grade of 85 with a note system
        /// whose enum member is named X gives "85 / X". The double is formatted with the current
        /// culture, so 3.5 can appear as "3,5". An enum value with no named member prints as its
        /// number.
        /// </summary>
        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual string GradeNoteSystem
        {
            get
            {
                return $"{HighSchoolGraduationGrade} / {HighSchoolNoteSystem}";
            }
        }

        /// <summary>
        /// getHighSchoolCountry reads this code, not HighSchoolCountry. A value of 9999 switches
        /// the result to HighSchoolCountryOther.
        /// </summary>
        [HRDisplayName(LangEmployee.Country)]
        public virtual int? HighSchoolCountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity HighSchoolCountry { get; set; }

        /// <summary>
        /// Compared as a string by getHighSchoolCity, so only the exact text "9999" selects
        /// HighSchoolCityOther.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string HighSchoolCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.City)]
        public virtual CitiesEntity HighSchoolCity { get; set; }

        /// <summary>
        /// A plain id with no lookup entity beside it in this class. Any name for it must come from
        /// elsewhere.
        /// </summary>
        [HRDisplayName(LangEmployee.Language)]
        public virtual int? HighSchoolLanguageId { get; set; }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? HighSchoolPrepEducation { get; set; }

        /// <summary>
        /// getFirstUniversity tests FirstUniversityCode, not this entity. A code of 9999 returns
        /// FirstUniversityOther even when FirstUniversity is loaded.
        /// </summary>
        [HRDisplayName(LangEmployee.University)]
        [NLookup("_UniversityName")]
        public virtual UniversityEntity FirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.Code)]
        public virtual int? FirstUniversityCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EducationType)]
        public virtual UniversityEducationTypeEntity FirstUniversityEducationType { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual int? FirstUniversityEducationTypeCode { get; set; }

        /// <summary>
        /// An enum kept separately from University1Type and University1TypeCode further down.
        /// Nothing in this class links the two.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual UniversityTypeEnum? FirstUniversityType { get; set; }

        [NLookup("_UniversitySection")]
        [HRDisplayName(LangEmployee.Section)]
        public virtual UniversitySectionEntity FirstUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual int? FirstUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.Faculty)]
        [NLookup("_UniversityFaculty")]
        public virtual UniversityFacultyEntity FirstUniversityFaculty { get; set; }

        /// <summary>
        /// Read by getFirstUniversityFaculty. The value 9999 selects FirstUniversityFacultyOther
        /// instead of FirstUniversityFaculty's Name.
        /// </summary>
        [HRDisplayName(LangEmployee.FirstUniversityFacultyCode)]
        public virtual int? FirstUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.InstructionLanguage)]
        public virtual int? FirstUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? FirstUniversityCountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity FirstUniversityCountry { get; set; }

        /// <summary>
        /// String code, like every city code. Only the exact text "9999" switches
        /// getFirstUniversityCity to the typed-in city.
        /// </summary>
        [HRDisplayName(LangEmployee.FirstUniversityCityCode)]
        public virtual string FirstUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity FirstUniversityCity { get; set; }

        /// <summary>
        /// A free string with no NStringLength attribute, unlike the 100-length descriptions. The
        /// same holds for the scholarship fields of the second and third slots.
        /// </summary>
        [HRDisplayName(LangEmployee.FirstUniversityScholarship)]
        public virtual string FirstUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.NoteSystemType)]
        public virtual NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual double? FirstUniversityGraduationGrade { get; set; }

        /// <summary>
        /// Begin and end are independent year numbers. Nothing in this class checks that the begin
        /// year is not after the end year, or that either is set.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual int? FirstUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual int? FirstUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }

        /// <summary>
        /// Limited by NStringLength(100), whereas the Other texts of this slot allow 250.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Description)]
        public virtual string University1Description { get; set; }

        [HRDisplayName(LangEmployee.SchoolType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University1Type { get; set; }

        /// <summary>
        /// Paired with the University1Type lookup above. No resolver method uses it, so it is read
        /// only where callers read it directly.
        /// </summary>
        public virtual int? University1TypeCode { get; set; }

        /// <summary>
        /// Same "grade / system" format as GradeNoteSystem, using the first university's grade and
        /// note system. It gives " / " when both are null.
        /// </summary>
        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual string UniversityGradeNoteSystem
        {
            get
            {
                return $"{FirstUniversityGraduationGrade} / {FirstUniversityNoteSystem}";
            }
        }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? FirstUniversityPrepEducation { get; set; }

        /// <summary>
        /// The second slot repeats the first slot's layout. Its university, education type, faculty
        /// and section lookups carry SkipValidation, while its country and city lookups do not.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual UniversityTypeEnum? SecondUniversityType { get; set; }

        /// <summary>
        /// Read by getSecondUniversity. It has no display-name attribute, unlike the first slot's
        /// code.
        /// </summary>
        public virtual int? SecondUniversityCode { get; set; }

        [NLookup("_UniversityName")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.University)]
        public virtual UniversityEntity SecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual int? SecondUniversityEducationTypeCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EducationType)]
        public virtual UniversityEducationTypeEntity SecondUniversityEducationType { get; set; }

        /// <summary>
        /// Read by getSecondUniversityFaculty. A value of 9999 selects
        /// SecondUniversityFacultyOther.
        /// </summary>
        public virtual int? SecondUniversityFacultyCode { get; set; }

        [NLookup("_UniversityFaculty")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Faculty)]
        public virtual UniversityFacultyEntity SecondUniversityFaculty { get; set; }

        [NLookup("_UniversitySection")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Section)]
        public virtual UniversitySectionEntity SecondUniversitySection { get; set; }

        public virtual int? SecondUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.InstructionLanguage)]
        public virtual int? SecondUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? SecondUniversityCountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity SecondUniversityCountry { get; set; }

        /// <summary>
        /// String code. getSecondUniversityCity matches it only against the exact text "9999".
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string SecondUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity SecondUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityScholarship)]
        public virtual string SecondUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.NoteSystemType)]
        public virtual NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual double? SecondUniversityGraduationGrade { get; set; }

        /// <summary>
        /// As in the first slot, begin and end years are stored without any ordering check.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual int? SecondUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual int? SecondUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Description)]
        public virtual string University2Description { get; set; }

        [HRDisplayName(LangEmployee.SchoolType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University2Type { get; set; }

        /// <summary>
        /// Held as a string, paired with the University2Type lookup. No resolver method reads it.
        /// </summary>
        public virtual string University2TypeCode { get; set; }

        /// <summary>
        /// Formats the second university's grade and note system as "grade / system", with empty
        /// text on either side for null.
        /// </summary>
        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual string SecondUniversityGradeNoteSystem
        {
            get
            {
                return $"{SecondUniversityGraduationGrade} / {SecondUniversityNoteSystem}";
            }
        }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? SecondUniversityPrepEducation { get; set; }

        /// <summary>
        /// The third slot repeats the same layout. Here the city lookup also carries
        /// SkipValidation.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual UniversityTypeEnum? ThirdUniversityType { get; set; }

        /// <summary>
        /// getThirdUniversity tests this code. A value of 9999 returns ThirdUniversityOther
        /// regardless of the loaded ThirdUniversity.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityCode)]
        public virtual int? ThirdUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.University)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public virtual UniversityEntity ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual int? ThirdUniversityEducationTypeCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EducationType)]
        public virtual UniversityEducationTypeEntity ThirdUniversityEducationType { get; set; }

        [HRDisplayName(LangEmployee.ThirdUniversityFacultyCode)]
        public virtual int? ThirdUniversityFacultyCode { get; set; }

        [NLookup("_UniversityFaculty")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Faculty)]
        public virtual UniversityFacultyEntity ThirdUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual int? ThirdUniversitySectionCode { get; set; }

        [SkipValidation]
        [NLookup("_UniversitySection")]
        [HRDisplayName(LangEmployee.Section)]
        public virtual UniversitySectionEntity ThirdUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.InstructionLanguage)]
        public virtual int? ThirdUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? ThirdUniversityCountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity ThirdUniversityCountry { get; set; }

        /// <summary>
        /// String code. getThirdUniversityCity compares it to "9999" with ordinal string equality.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string ThirdUniversityCityCode { get; set; }

        [NLookup("_City_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.City)]
        public virtual CitiesEntity ThirdUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityScholarship)]
        public virtual string ThirdUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.NoteSystemType)]
        public virtual NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual double? ThirdUniversityGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual int? ThirdUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual int? ThirdUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }

        [NLookup("_UniversityType")]
        [HRDisplayName(LangEmployee.SchoolType)]
        public virtual UniversityTypeEntity University3Type { get; set; }

        public virtual string University3TypeCode { get; set; }

        [HRDisplayName(LangEmployee.Description)]
        [NStringLength(100)]
        public virtual string University3Description { get; set; }

        /// <summary>
        /// Formats the third university's grade and note system, for example grade 70 and an enum
        /// member named X give "70 / X".
        /// </summary>
        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual string ThirdUniversityGradeNoteSystem
        {
            get
            {
                return $"{ThirdUniversityGraduationGrade} / {ThirdUniversityNoteSystem}";
            }
        }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? ThirdUniversityPrepEducation { get; set; }

        /// <summary>
        /// The master's slot names its place codes MasterCountryCode and MasterCityCode, without
        /// "University". The master resolvers read those codes together with the
        /// MasterUniversity…Other texts.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual int? MasterUniversityTypeCode { get; set; }

        [NLookup("_UniversityType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual UniversityTypeEntity MasterUniversityType { get; set; }

        [NLookup("_UniversityName")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.MasterUniversity)]
        public virtual UniversityEntity MasterUniversity { get; set; }

        /// <summary>
        /// Read by getMasterUniversity. A value of 9999 selects MasterUniversityOther.
        /// </summary>
        [HRDisplayName(LangEmployee.MasterUniversityCode)]
        public virtual int? MasterUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual int? MasterUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        [NLookup("_UniversitySection")]
        [SkipValidation]
        public virtual UniversitySectionEntity MasterUniversitySection { get; set; }

        /// <summary>
        /// String code, labelled with its own resource key. getMasterUniversityCity selects
        /// MasterUniversityCityOther only for the exact text "9999".
        /// </summary>
        [HRDisplayName(LangEmployee.MasterCityCode)]
        public virtual string MasterCityCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? MasterCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity MasterCountry { get; set; }

        [NLookup("_City_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.City)]
        public virtual CitiesEntity MasterCity { get; set; }

        [HRDisplayName(LangEmployee.NoteSystemType)]
        public virtual NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual double? MasterGraduationGrade { get; set; }

        /// <summary>
        /// The master's slot has a begin year and a graduation year, and the graduation year
        /// carries the EndDate label. There is no separate end year.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual int? MasterBeginYear { get; set; }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? MasterPrepEducation { get; set; }

        /// <summary>
        /// A yes/no flag stored apart from IsGraduatedFromMaster. Nothing here ties the two
        /// together.
        /// </summary>
        [HRDisplayName(LangEmployee.IsGraduatedThesis)]
        public virtual YesNoEnum? IsGraduatedThesis { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual int? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Description)]
        public virtual string MasterDescription { get; set; }

        /// <summary>
        /// Formats the master's grade and note system as "grade / system", in the same way as the
        /// other grade strings.
        /// </summary>
        [HRDisplayName(LangEmployee.TotalDegreeAndNoteSystem)]
        public virtual string MasterGradeNoteSystem
        {
            get
            {
                return $"{MasterGraduationGrade} / {MasterNoteSystem}";
            }
        }

        /// <summary>
        /// The master's slot has an institute instead of a faculty. getMasterUniversityFaculty
        /// resolves from this code and MasterUniversityInstitute.
        /// </summary>
        [HRDisplayName(LangEmployee.MasterUniversityInstituteCode)]
        public virtual int? MasterUniversityInstituteCode { get; set; }

        [NLookup("_UniversityInstitute")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.MasterUniversityInstitute)]
        public virtual UniversityInstituteEntity MasterUniversityInstitute { get; set; }

        /// <summary>
        /// The doctorate slot keeps type, university, section, institute, country and city. It
        /// stores no grade, note system or begin year, so it has no grade string.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual int? DoctorateUniversityTypeCode { get; set; }

        [NLookup("_UniversityType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.UniversityType)]
        public virtual UniversityTypeEntity DoctorateUniversityType { get; set; }

        /// <summary>
        /// Read by getDoctorateUniversity. 9999 selects DoctorateUniversityOther.
        /// </summary>
        [HRDisplayName(LangEmployee.DoctorateUniversityCode)]
        public virtual int? DoctorateUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.University)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public virtual UniversityEntity DoctorateUniversity { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual int? DoctorateUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        [NLookup("_UniversitySection")]
        [SkipValidation]
        public virtual UniversitySectionEntity DoctorateUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? DoctorateCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity DoctorateCountry { get; set; }

        /// <summary>
        /// String code. getDoctorateUniversityCity matches it only against the text "9999".
        /// </summary>
        [HRDisplayName(LangEmployee.DoctorateCityCode)]
        public virtual string DoctorateCityCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity DoctorateCity { get; set; }

        /// <summary>
        /// The only year kept for the doctorate, labelled EndDate.
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual int? DoctorateGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.GraduationStatuType)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }

        [HRDisplayName(LangEmployee.Description)]
        [NStringLength(100)]
        public virtual string DoctorateDescription { get; set; }

        [HRDisplayName(LangEmployee.HighSchoolPrepEducation)]
        public virtual YesNoEnum? DoctorateUniversityPrepEducation { get; set; }

        /// <summary>
        /// Uses the master's institute labels. getDoctorateUniversityFaculty resolves from this
        /// code.
        /// </summary>
        [HRDisplayName(LangEmployee.MasterUniversityInstituteCode)]
        public virtual int? DoctorateUniversityInstituteCode { get; set; }

        [SkipValidation]
        [NLookup("_UniversityInstitute")]
        [HRDisplayName(LangEmployee.MasterUniversityInstitute)]
        public virtual UniversityInstituteEntity DoctorateUniversityInstitute { get; set; }

        /// <summary>
        /// Unbounded string with no NStringLength attribute, unlike the descriptions and Other
        /// texts.
        /// </summary>
        [HRDisplayName(LangEmployee.ThesisAndArticles)]
        public virtual string ThesisAndArticles { get; set; }

        // Diğer

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string HighSchoolCountryOther { get; set; }

        /// <summary>
        /// The Other texts, each limited to 250, hold values typed in place of a lookup. A resolver
        /// returns one only when its matching code equals 9999. Otherwise the resolver ignores it,
        /// even when it holds text.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherCity)]
        public virtual string HighSchoolCityOther { get; set; }

        /// <summary>
        /// Returned by getFirstUniversity when FirstUniversityCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherUniversity)]
        public virtual string FirstUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string FirstUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherCity)]
        public virtual string FirstUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherFaculty)]
        public virtual string FirstUniversityFacultyOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherSection)]
        public virtual string FirstUniversitySectionOther { get; set; }

        /// <summary>
        /// Returned by getSecondUniversity when SecondUniversityCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherUniversity)]
        public virtual string SecondUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string SecondUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherCity)]
        public virtual string SecondUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherFaculty)]
        public virtual string SecondUniversityFacultyOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherSection)]
        public virtual string SecondUniversitySectionOther { get; set; }

        /// <summary>
        /// Returned by getThirdUniversity when ThirdUniversityCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherUniversity)]
        public virtual string ThirdUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string ThirdUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherCity)]
        public virtual string ThirdUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherFaculty)]
        public virtual string ThirdUniversityFacultyOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherSection)]
        public virtual string ThirdUniversitySectionOther { get; set; }

        /// <summary>
        /// Returned by getMasterUniversity when MasterUniversityCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherUniversity)]
        public virtual string MasterUniversityOther { get; set; }

        /// <summary>
        /// Paired with MasterCountryCode, not with a MasterUniversityCountryCode property.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string MasterUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherCity)]
        public virtual string MasterUniversityCityOther { get; set; }

        /// <summary>
        /// Returned by getMasterUniversityFaculty when MasterUniversityInstituteCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherInstituteFacultyName)]
        public virtual string MasterUniversityInstituteOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherSection)]
        public virtual string MasterUniversitySectionOther { get; set; }

        /// <summary>
        /// Returned by getDoctorateUniversity when DoctorateUniversityCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherUniversity)]
        public virtual string DoctorateUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Other)]
        public virtual string DoctorateUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.OtherCityName)]
        [NStringLength(250)]
        public virtual string DoctorateUniversityCityOther { get; set; }

        /// <summary>
        /// Returned by getDoctorateUniversityFaculty when DoctorateUniversityInstituteCode is 9999.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherInstituteFacultyName)]
        public virtual string DoctorateUniversityInstituteOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.OtherSection)]
        public virtual string DoctorateUniversitySectionOther { get; set; }

        /// <summary>
        /// Lifted int? equality makes a null code unequal to 9999, so a null code falls through to
        /// HighSchoolCountry?.Name. The ?. operator yields null when the lookup is not loaded.
        /// Examples: code 9999 with Other text "X" gives "X". Code 1 with the lookup loaded gives
        /// its Name. A null code with no lookup gives null. A code of 9999 with empty Other text
        /// gives that empty text, not the lookup name.
        /// </summary>
        public virtual string getHighSchoolCountry()
        {
            return HighSchoolCountryCode == 9999 ? HighSchoolCountryOther : HighSchoolCountry?.Name;
        }

        /// <summary>
        /// String == is ordinal and exact, so " 9999" or "09999" do not match and fall through to
        /// HighSchoolCity?.Name. A null code also falls through.
        /// </summary>
        public virtual string getHighSchoolCity()
        {
            return HighSchoolCityCode == "9999" ? HighSchoolCityOther : HighSchoolCity?.Name;
        }

        /// <summary>
        /// Every resolver below has the same shape: code equals 9999, then the Other text;
        /// otherwise the lookup's Name, or null if the lookup is not loaded. The result can be null
        /// in either branch.
        /// </summary>
        public virtual string getFirstUniversity()
        {
            return FirstUniversityCode == 9999 ? FirstUniversityOther : FirstUniversity?.Name;
        }

        public virtual string getFirstUniversityCountry()
        {
            // A null FirstUniversityCountryCode with FirstUniversityCountry loaded still returns
            // the country's Name, because only the exact value 9999 selects the Other text.
            return FirstUniversityCountryCode == 9999 ? FirstUniversityCountryOther : FirstUniversityCountry?.Name;
        }

        public virtual string getFirstUniversityCity()
        {
            // City codes are strings, so this compares text. "9999" returns
            // FirstUniversityCityOther, and any other value, including null, returns
            // FirstUniversityCity?.Name.
            return FirstUniversityCityCode == "9999" ? FirstUniversityCityOther : FirstUniversityCity?.Name;
        }

        public virtual string getFirstUniversityFaculty()
        {
            // Example: code 9999 with FirstUniversityFacultyOther "X" gives "X". Code 12 with no
            // faculty loaded gives null.
            return FirstUniversityFacultyCode == 9999 ? FirstUniversityFacultyOther : FirstUniversityFaculty?.Name;
        }

        public virtual string getFirstUniversitySection()
        {
            // Selects FirstUniversitySectionOther for code 9999, otherwise the section lookup's
            // Name.
            return FirstUniversitySectionCode == 9999 ? FirstUniversitySectionOther : FirstUniversitySection?.Name;
        }

        public virtual string getSecondUniversity()
        {
            // Same rule for the second slot. The code, not the presence of SecondUniversity,
            // decides the branch.
            return SecondUniversityCode == 9999 ? SecondUniversityOther : SecondUniversity?.Name;
        }

        public virtual string getSecondUniversityCountry()
        {
            return SecondUniversityCountryCode == 9999 ? SecondUniversityCountryOther : SecondUniversityCountry?.Name;
        }

        public virtual string getSecondUniversityCity()
        {
            // Ordinal text comparison against "9999". Any other city code falls through to
            // SecondUniversityCity?.Name.
            return SecondUniversityCityCode == "9999" ? SecondUniversityCityOther : SecondUniversityCity?.Name;
        }

        public virtual string getSecondUniversityFaculty()
        {
            return SecondUniversityFacultyCode == 9999 ? SecondUniversityFacultyOther : SecondUniversityFaculty?.Name;
        }

        public virtual string getSecondUniversitySection()
        {
            // Example: a null SecondUniversitySectionCode with no section loaded gives null.
            return SecondUniversitySectionCode == 9999 ? SecondUniversitySectionOther : SecondUniversitySection?.Name;
        }

        public virtual string getThirdUniversity()
        {
            // Same rule for the third slot's university.
            return ThirdUniversityCode == 9999 ? ThirdUniversityOther : ThirdUniversity?.Name;
        }

        public virtual string getThirdUniversityCountry()
        {
            return ThirdUniversityCountryCode == 9999 ? ThirdUniversityCountryOther : ThirdUniversityCountry?.Name;
        }

        public virtual string getThirdUniversityCity()
        {
            // Text comparison against "9999" for the third slot's city.
            return ThirdUniversityCityCode == "9999" ? ThirdUniversityCityOther : ThirdUniversityCity?.Name;
        }

        public virtual string getThirdUniversityFaculty()
        {
            return ThirdUniversityFacultyCode == 9999 ? ThirdUniversityFacultyOther : ThirdUniversityFaculty?.Name;
        }

        public virtual string getThirdUniversitySection()
        {
            // Selects ThirdUniversitySectionOther for code 9999, otherwise the section lookup's
            // Name.
            return ThirdUniversitySectionCode == 9999 ? ThirdUniversitySectionOther : ThirdUniversitySection?.Name;
        }

        public virtual string getMasterUniversity()
        {
            return MasterUniversityCode == 9999 ? MasterUniversityOther : MasterUniversity?.Name;
        }

        public virtual string getMasterUniversityCountry()
        {
            // Pairs MasterCountryCode and MasterCountry with MasterUniversityCountryOther.
            return MasterCountryCode == 9999 ? MasterUniversityCountryOther : MasterCountry?.Name;
        }

        public virtual string getMasterUniversityCity()
        {
            // Compares MasterCityCode as text, returning MasterUniversityCityOther for "9999" and
            // otherwise MasterCity?.Name.
            return MasterCityCode == "9999" ? MasterUniversityCityOther : MasterCity?.Name;
        }

        public virtual string getMasterUniversityFaculty()
        {
            // Despite its name, returns institute data: MasterUniversityInstituteOther when
            // MasterUniversityInstituteCode is 9999, else MasterUniversityInstitute?.Name.
            return MasterUniversityInstituteCode == 9999 ? MasterUniversityInstituteOther : MasterUniversityInstitute?.Name;
        }

        public virtual string getMasterUniversitySection()
        {
            // Selects MasterUniversitySectionOther for code 9999, otherwise the section lookup's
            // Name.
            return MasterUniversitySectionCode == 9999 ? MasterUniversitySectionOther : MasterUniversitySection?.Name;
        }

        public virtual string getDoctorateUniversity()
        {
            // Same rule for the doctorate university.
            return DoctorateUniversityCode == 9999 ? DoctorateUniversityOther : DoctorateUniversity?.Name;
        }

        public virtual string getDoctorateUniversityCountry()
        {
            // Pairs DoctorateCountryCode and DoctorateCountry with
            // DoctorateUniversityCountryOther.
            return DoctorateCountryCode == 9999 ? DoctorateUniversityCountryOther : DoctorateCountry?.Name;
        }

        public virtual string getDoctorateUniversityCity()
        {
            // Compares DoctorateCityCode as text. Only the exact "9999" returns
            // DoctorateUniversityCityOther.
            return DoctorateCityCode == "9999" ? DoctorateUniversityCityOther : DoctorateCity?.Name;
        }

        public virtual string getDoctorateUniversityFaculty()
        {
            // Returns institute data, mirroring getMasterUniversityFaculty: the Other text for
            // code 9999, else DoctorateUniversityInstitute?.Name.
            return DoctorateUniversityInstituteCode == 9999 ? DoctorateUniversityInstituteOther : DoctorateUniversityInstitute?.Name;
        }

        public virtual string getDoctorateUniversitySection()
        {
            // Selects DoctorateUniversitySectionOther for code 9999, otherwise the section
            // lookup's Name.
            return DoctorateUniversitySectionCode == 9999 ? DoctorateUniversitySectionOther : DoctorateUniversitySection?.Name;
        }

        /// <summary>
        /// The entity id string is the CV id, not a separate key. Two study records with the same
        /// CvId would report the same EID. Example: CvId 42 gives "42".
        /// </summary>
        public override string EID { get { return CvId.ToString(); } }

        #region Stamp

        /// <summary>
        /// These properties satisfy IHaveStamp. Nothing in this class assigns them, so they keep
        /// whatever value is set from outside.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Nullable, so a record that has never been stamped reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Defaults to false. Nothing in this class reads it.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp
    }
}
