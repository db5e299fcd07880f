/*
 * Carries one CV's second-university entry as plain get/set properties with no logic, linked by
 * CvId. University, education type, faculty, section, country and city each appear as a nullable
 * code next to a DTO object with a CatalogKey. The class never syncs the two sides, so whoever
 * fills it sets each one. The university type is kept in two forms: the SecondUniversityType enum,
 * and the University2TypeCode string with its University2Type object.
 */
using UIBoilerplate.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvStudySecondUniversityViewModelDTO : CustomizableDTO
    {
        //SECOND UNIVERSITY
        public int CvId { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterUniversityTypeCode)]
        public Entity.Employee.UniversityTypeEnum? SecondUniversityType { get; set; }

        /// <summary>
        /// Both this int code and the SecondUniversity object below carry Required = true, unlike
        /// the master-study class, where only the object is flagged.
        /// </summary>
        [UIDefaults(Required = true)]
        [HRDisplayName(LangEmployee.StudyUniversityCode)]
        public int? SecondUniversityCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCode)]
        [SkipValidation]
        [UIDefaults(Required = true, CatalogKey = "_UniversityName")]
        public UniversityDTO SecondUniversity { get; set; }

        [HRDisplayName(LangEmployee.UniversityEducationTypeCode)]        
        public int? SecondUniversityEducationTypeCode { get; set; }

        [HRDisplayName(LangEmployee.UniversityEducationTypeCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityEducationType")]
        public UniversityEducationTypeDTO SecondUniversityEducationType { get; set; }

        public int? SecondUniversityFacultyCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversityFacultyCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityFaculty")]
        public UniversityFacultyDTO SecondUniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversitySectionCode)]
        public int? SecondUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversitySectionCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversitySection")]
        public UniversitySectionDTO SecondUniversitySection { get; set; }

        /// <summary>
        /// The teaching language is kept only as an id, with no catalog object beside it.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityLanguage)]       
        public int? SecondUniversityLanguageId { get; set; }
      
        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        public int? SecondUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_Country_HR")]
        public CountryDTO SecondUniversityCountry { get; set; }

        /// <summary>
        /// The city code is a string while the country code above is int?, so the city is matched
        /// as text.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        public string SecondUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_City_HR")]
        public CityDTO SecondUniversityCity { get; set; }

        /// <summary>
        /// The scholarship text is capped at 35 characters through UIDefaults, far shorter than the
        /// 250 allowed on the Other fields.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityScholarship)]
        [UIDefaults(MaxLength = 35)]
        public string SecondUniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityNoteSystem)]       
        public Entity.Employee.NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }

        /// <summary>
        /// The grade is an unbounded double, so any value fits, negative included; the note system
        /// is stored separately above.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterGraduationGrade)]
        public double? SecondUniversityGraduationGrade { get; set; }

        /// <summary>
        /// Begin and end years are separate int? values with no ordering check, so an end year of
        /// 2015 with a begin year of 2019 is kept as given.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityBeginYear)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        public int? SecondUniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityEndYear)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        public int? SecondUniversityEndYear { get; set; }

        [HRDisplayName(LangEmployee.StudyGraduationStatuTypeEnum)]       
        public Entity.Employee.GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }

        /// <summary>
        /// The 100-character limit here is set through NStringLength, not through UIDefaults
        /// MaxLength.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterDescription)]
        [NStringLength(100)]
        public string University2Description { get; set; }

        /// <summary>
        /// This type code is a string, whereas SecondUniversityType holds a UniversityTypeEnum?;
        /// the two are independent properties.
        /// </summary>
        [HRDisplayName(LangEmployee.CvStudyUniversity2TypeEnum)]      
        public string University2TypeCode { get; set; }
        [HRDisplayName(LangEmployee.CvStudyUniversity2TypeEnum)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityType")]
        public UniversityTypeDTO University2Type { get; set; }

        /// <summary>
        /// YesNoEnum? allows null as well as yes and no, so an unanswered question stays
        /// distinguishable.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterPrepEducation)]      
        public YesNoEnum? SecondUniversityPrepEducation { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversityStudyOther)]
        public string SecondUniversityOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CountryOther)]
        public string SecondUniversityCountryOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CityOther)]
        public string SecondUniversityCityOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversityFacultyOther)]
        public string SecondUniversityFacultyOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversitySectionOther)]
        public string SecondUniversitySectionOther { get; set; }
    }
}
