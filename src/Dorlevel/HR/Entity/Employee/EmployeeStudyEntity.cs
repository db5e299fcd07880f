using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Holds one employee's schooling, from primary school through doctorate, as flat columns with
    /// one group of properties per level. Most lookups appear twice: once as a code and once as a
    /// navigation entity. The setters here are plain, so changing one never updates the other, and
    /// callers must keep both in step. Every member is virtual; new members should follow the same
    /// pattern.
    /// </summary>
    public class EmployeeStudyEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// This is the only value EID is built from. An unset value of 0 yields the identifier "0".
        /// </summary>
        public virtual Int32 EmployeeId { get; set; }

        /// <summary>
        /// Limited to 255 characters, like the other names and descriptions. The free-text "Other"
        /// fields further down allow 250.
        /// </summary>
        [NStringLengthAttribute(255)]
        [HRDisplayName(LangEmployee.EmployeeEntity_PrimarySchoolName)]
        public virtual String PrimarySchoolName { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrimarySchoolGraduationYear)]
        public virtual Int32? PrimarySchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        /// <summary>
        /// Country codes are held as integers here while city codes are held as strings, so the two
        /// lookups are not keyed alike.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? PrimarySchoolCountryCode { get; set; }

        /// <summary>
        /// Navigation counterpart of PrimarySchoolCountryCode. Nothing in this class derives one
        /// from the other.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity PrimarySchoolCountry { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual String PrimarySchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity PrimarySchoolCity { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolType)]
        public virtual Int32? HighSchoolTypeCode { get; set; }

        /// <summary>
        /// SkipValidation is set on some lookups and not on others of the same kind. For instance,
        /// FirstUniversity lacks it while SecondUniversity carries it. When copying a property
        /// group from one level to another, keep each property's attribute set as it is.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolType)]
        [NLookup("_HighSchoolType")]
        [SkipValidation]
        public virtual HighSchoolTypeEntity HighSchoolType { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolSectionCode)]
        public virtual Int32? HighSchoolSectionCode { get; set; }

        [NLookup("_HighSchoolSection")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolSectionCode)]
        public virtual HighSchoolSectionEntity HighSchoolSection { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolName)]
        [NStringLength(255)]
        public virtual String HighSchoolName { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrimarySchoolGraduationYear)]
        public virtual Int32? HighSchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolNoteSystem)]
        public virtual NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }

        /// <summary>
        /// No range is enforced here. The scale this grade is read on is given by
        /// HighSchoolNoteSystem, and the two are not checked against each other.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual Double? HighSchoolGraduationGrade { get; set; }

        /// <summary>
        /// Computed on every read and never stored, since it has no setter. string.Format renders a
        /// null value as an empty string, so with neither part set the result is " / ". A grade of
        /// 3.5 with a note system set yields "3.5 / " followed by the enum member name, or by its
        /// number if the value is not a defined member. The grade is formatted with the current
        /// culture, so 3.5 may appear as "3,5".
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual String GradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", HighSchoolGraduationGrade, HighSchoolNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? HighSchoolCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity HighSchoolCountry { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual String HighSchoolCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual CitiesEntity HighSchoolCity { get; set; }

        /// <summary>
        /// Held as a bare id with no navigation entity beside it, unlike the country and city
        /// fields.
        /// </summary>
        [HRDisplayName(LangEmployee.HumanResources_Language)]
        public virtual Int32? HighSchoolLanguageId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? HighSchoolPrepEducation { get; set; }

        /// <summary>
        /// Navigation counterpart of FirstUniversityCode. Assigning this does not set the code.
        /// </summary>
        [NLookup("_UniversityName")]
        [HRDisplayName(LangEmployee.HumanResources_University)]
        public virtual UniversityEntity FirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_University)]
        public virtual Int32? FirstUniversityCode { get; set; }

        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EducationType)]
        public virtual UniversityEducationTypeEntity FirstUniversityEducationType { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual Int32? FirstUniversityEducationTypeCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        public virtual UniversityTypeEnum? FirstUniversityType { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        [NLookup("_UniversitySection")]
        public virtual UniversitySectionEntity FirstUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        public virtual Int32? FirstUniversitySectionCode { get; set; }

        [NLookup("_UniversityFaculty")]
        [HRDisplayName(LangEmployee.CatalogDefinition_Faculty)]
        public virtual UniversityFacultyEntity FirstUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_FacultyCode)]
        public virtual Int32? FirstUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Language)]
        public virtual Int32? FirstUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? FirstUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity FirstUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_City)]
        public virtual String FirstUniversityCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual CitiesEntity FirstUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Scholarship)]
        public virtual String FirstUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolNoteSystem)]
        public virtual NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual Double? FirstUniversityGraduationGrade { get; set; }

        /// <summary>
        /// A year number, not a DateTime, even though its label refers to a begin date. Null when
        /// not given.
        /// </summary>
        [HRDisplayName(LangEmployee.HumanResources_BeginDate)]
        public virtual int? FirstUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_EndDate)]
        public virtual int? FirstUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Description)]
        [NStringLength(255)]
        public virtual String University1Description { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_UniversityType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University1Type { get; set; }

        public virtual Int32? University1TypeCode { get; set; }

        /// <summary>
        /// Same format as GradeNoteSystem, built from the first-university grade and note system.
        /// Gives " / " when both are null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual String UniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", FirstUniversityGraduationGrade, FirstUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? FirstUniversityPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        public virtual UniversityTypeEnum? SecondUniversityType { get; set; }

        public virtual Int32? SecondUniversityCode { get; set; }

        [NLookup("_UniversityName")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.HumanResources_University)]
        public virtual UniversityEntity SecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual Int32? SecondUniversityEducationTypeCode { get; set; }

        [SkipValidation]
        [NLookup("_UniversityEducationType")]
        [HRDisplayName(LangEmployee.EducationType)]
        public virtual UniversityEducationTypeEntity SecondUniversityEducationType { get; set; }

        public virtual Int32? SecondUniversityFacultyCode { get; set; }

        [NLookup("_UniversityFaculty")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.CatalogDefinition_Faculty)]
        public virtual UniversityFacultyEntity SecondUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        [NLookup("_UniversitySection")]
        [SkipValidation]
        public virtual UniversitySectionEntity SecondUniversitySection { get; set; }

        public virtual Int32? SecondUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Language)]
        public virtual Int32? SecondUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? SecondUniversityCountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual CountriesEntity SecondUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual String SecondUniversityCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual CitiesEntity SecondUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Scholarship)]
        public virtual String SecondUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolNoteSystem)]
        public virtual NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual Double? SecondUniversityGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_BeginDate)]
        public virtual int? SecondUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_EndDate)]
        public virtual int? SecondUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Description)]
        [NStringLength(255)]
        public virtual String University2Description { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_UniversityType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University2Type { get; set; }

        public virtual String University2TypeCode { get; set; }

        /// <summary>
        /// Same format as GradeNoteSystem, built from the second-university grade and note system.
        /// Gives " / " when both are null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual String SecondUniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", SecondUniversityGraduationGrade, SecondUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? SecondUniversityPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        public virtual UniversityTypeEnum? ThirdUniversityType { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_UniversityCode)]
        public virtual Int32? ThirdUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_University)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public virtual UniversityEntity ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual Int32? ThirdUniversityEducationTypeCode { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        [NLookup("_UniversityEducationType")]
        [SkipValidation]
        public virtual UniversityEducationTypeEntity ThirdUniversityEducationType { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_Faculty)]
        public virtual Int32? ThirdUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Faculty)]
        [NLookup("_UniversityFaculty")]
        [SkipValidation]
        public virtual UniversityFacultyEntity ThirdUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        public virtual Int32? ThirdUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        [NLookup("_UniversitySection")]
        [SkipValidation]
        public virtual UniversitySectionEntity ThirdUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Language)]
        public virtual Int32? ThirdUniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual String ThirdUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity ThirdUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        public virtual String ThirdUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        [NLookup("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity ThirdUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.UniversityEntity_Scholarship)]
        public virtual String ThirdUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolNoteSystem)]
        public virtual NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual Double? ThirdUniversityGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_BeginDate)]
        public virtual Int32? ThirdUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_EndDate)]
        public virtual Int32? ThirdUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_UniversityType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University3Type { get; set; }

        public virtual String University3TypeCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Description)]
        [NStringLength(255)]
        public virtual String University3Description { get; set; }

        /// <summary>
        /// Same format as GradeNoteSystem, built from the third-university grade and note system.
        /// Gives " / " when both are null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual String ThirdUniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", ThirdUniversityGraduationGrade, ThirdUniversityNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? ThirdUniversityPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        public virtual Int32? MasterUniversityTypeCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity MasterUniversityType { get; set; }

        [SkipValidation]
        [NLookup("_UniversityName")]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_MasterUniversity)]
        public virtual UniversityEntity MasterUniversity { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityCode)]
        public virtual Int32? MasterUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        public virtual Int32? MasterUniversitySectionCode { get; set; }

        [SkipValidation]
        [NLookup("_UniversitySection")]
        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        public virtual UniversitySectionEntity MasterUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_CityCode)]
        public virtual String MasterCityCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? MasterCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity MasterCountry { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.Employee_City)]
        [SkipValidation]
        public virtual CitiesEntity MasterCity { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_HighSchoolNoteSystem)]
        public virtual NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual Double? MasterGraduationGrade { get; set; }

        /// <summary>
        /// Begin and graduation years for this level are separate nullable year numbers. Nothing
        /// here requires the begin year to come first.
        /// </summary>
        [HRDisplayName(LangEmployee.HumanResources_BeginDate)]
        public virtual Int32? MasterBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? MasterPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedThesis)]
        public virtual YesNoEnum? IsGraduatedThesis { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_EndDate)]
        public virtual Int32? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Description)]
        public virtual String MasterDescription { get; set; }

        /// <summary>
        /// Same format as GradeNoteSystem, built from the master grade and note system. Gives " / "
        /// when both are null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Grade)]
        public virtual String MasterGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", MasterGraduationGrade, MasterNoteSystem);
            }
        }

        [HRDisplayName(LangEmployee.CatalogDefinition_UniversityInstitute)]
        public virtual Int32? MasterUniversityInstituteCode { get; set; }

        [NLookup("_UniversityInstitute")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityInstitute)]
        public virtual UniversityInstituteEntity MasterUniversityInstitute { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        public virtual Int32? DoctorateUniversityTypeCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityType)]
        [NLookup("_UniversityType")]
        [SkipValidation]
        public virtual UniversityTypeEntity DoctorateUniversityType { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_DoctorateUniversityCode)]
        public virtual Int32? DoctorateUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.HumanResources_University)]
        [NLookup("_UniversityName")]
        [SkipValidation]
        public virtual UniversityEntity DoctorateUniversity { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        public virtual Int32? DoctorateUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_Section)]
        [NLookup("_UniversitySection")]
        [SkipValidation]
        public virtual UniversitySectionEntity DoctorateUniversitySection { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        public virtual Int32? DoctorateCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity DoctorateCountry { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_DoctorateCityCode)]
        public virtual String DoctorateCityCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_City)]
        [NLookup("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity DoctorateCity { get; set; }

        /// <summary>
        /// A year number like the other year fields. Null when not given.
        /// </summary>
        [HRDisplayName(LangEmployee.HumanResources_EndDate)]
        public virtual Int32? DoctorateGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_IsGraduatedFromPrimarySchool)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Description)]
        [NStringLength(255)]
        public virtual String DoctorateDescription { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_PrepEducation)]
        public virtual YesNoEnum? DoctorateUniversityPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.CatalogDefinition_UniversityInstitute)]
        public virtual Int32? DoctorateUniversityInstituteCode { get; set; }

        [NLookup("_UniversityInstitute")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_UniversityInstitute)]
        public virtual UniversityInstituteEntity DoctorateUniversityInstitute { get; set; }

        /// <summary>
        /// Carries no NStringLength attribute, unlike the descriptions above, so no length limit is
        /// declared for it in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_ThesisAndArticles)]
        public virtual String ThesisAndArticles { get; set; }

        /// <summary>
        /// Free text held beside the PrimarySchoolCountryCode lookup and capped at 250 characters.
        /// Nothing here keeps the text and the code consistent, so both may be set at once or both
        /// left null.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        [NStringLength(250)]
        public virtual String PrimarySchoolCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        public virtual String PrimarySchoolCityOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        [NStringLength(250)]
        public virtual String HighSchoolCountryOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        [NStringLength(250)]
        public virtual String HighSchoolCityOther { get; set; }

        /// <summary>
        /// Free text held beside the FirstUniversityCode lookup, capped at 250 characters. Like the
        /// other "Other" fields, it is independent of the code.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_University)]
        [NStringLength(250)]
        public virtual String FirstUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        public virtual String FirstUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        [NStringLength(250)]
        public virtual String FirstUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Faculty)]
        public virtual String FirstUniversityFacultyOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Section)]
        [NStringLength(250)]
        public virtual String FirstUniversitySectionOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_University)]
        public virtual String SecondUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        [NStringLength(250)]
        public virtual String SecondUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        public virtual String SecondUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Faculty)]
        [NStringLength(250)]
        public virtual String SecondUniversityFacultyOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Section)]
        public virtual String SecondUniversitySectionOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_University)]
        [NStringLength(250)]
        public virtual String ThirdUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        public virtual String ThirdUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        [NStringLength(250)]
        public virtual String ThirdUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Faculty)]
        public virtual String ThirdUniversityFacultyOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Section)]
        public virtual String ThirdUniversitySectionOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_University)]
        public virtual String MasterUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        public virtual String MasterUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_City)]
        public virtual String MasterUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Institute)]
        [NStringLength(250)]
        public virtual String MasterUniversityInstituteOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Section)]
        [NStringLength(250)]
        public virtual String MasterUniversitySectionOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_University)]
        public virtual String DoctorateUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Country)]
        public virtual String DoctorateUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.EmployeeStudyEntity_CityOther)]
        [NStringLength(250)]
        public virtual String DoctorateUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Institute)]
        public virtual String DoctorateUniversityInstituteOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EmployeeStudyEntity_Section)]
        public virtual String DoctorateUniversitySectionOther { get; set; }

        #region IEntity Members

        /// <summary>
        /// Built from EmployeeId alone, so two study records for the same employee give the same
        /// identifier.
        /// </summary>
        public override String EID
        {
            get { return EmployeeId.ToString(); }
        }

        #endregion

        #region IHaveStamp Members

        /// <summary>
        /// IHaveStamp members. The user names are plain strings and the dates are nullable, so a
        /// record may carry none of them.
        /// </summary>
        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Part of IHaveStamp. As a Boolean it defaults to false unless set.
        /// </summary>
        public virtual Boolean NoAutoStamp { get; set; }

        #endregion
    }
}
