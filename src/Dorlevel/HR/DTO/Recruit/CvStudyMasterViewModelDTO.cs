/*
 * Carries one CV's master-study entry as plain get/set properties with no logic, linked to its CV
 * through CvId. Most catalog choices appear twice: a nullable int code and a DTO object with a
 * CatalogKey, both under the same display key. Nothing in the class keeps the two in step, so each
 * side is set separately. Free-text Other strings with MaxLength 250 sit beside the catalog
 * fields, and labels, limits and catalog keys are all supplied through attributes rather than
 * code.
 */
using UIBoilerplate.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvStudyMasterViewModelDTO : CustomizableDTO
    {
        #region MASTER
        /// <summary>
        /// CvId is a non-nullable int, so a fresh instance holds 0 until it is assigned.
        /// </summary>
        public int CvId { get; set; }
         
        [HRDisplayName(LangEmployee.StudyMasterUniversityTypeCode)]
        public int? MasterUniversityTypeCode { get; set; }
        [HRDisplayName(LangEmployee.StudyMasterUniversityTypeCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityType")]
        public UniversityTypeDTO MasterUniversityType { get; set; }

        /// <summary>
        /// Only this object form of the university is marked Required; the MasterUniversityCode
        /// property below carries no Required flag.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterUniversityCode)]
        [UIDefaults(Required = true, CatalogKey = "_UniversityName")]
        [SkipValidation]
        public UniversityDTO MasterUniversity { get; set; }
        [HRDisplayName(LangEmployee.StudyMasterUniversityCode)]
        public int? MasterUniversityCode { get; set; }

       
        [HRDisplayName(LangEmployee.StudyUniversitySectionCode)]
        public int? MasterUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversitySectionCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversitySection")]
        public UniversitySectionDTO MasterUniversitySection { get; set; }

        /// <summary>
        /// The city code is a string while the country code below is an int?, so lookups and
        /// comparisons must treat it as text; its label key also differs from the one on
        /// MasterCity.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterCityCode)]
        public string MasterCityCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        public int? MasterCountryCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_Country_HR")]
        public CountryDTO MasterCountry { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_City_HR")]
        public CityDTO MasterCity { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityNoteSystem)]
        public Entity.Employee.NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        /// <summary>
        /// No range attribute bounds the grade, so the type accepts any double, including negative
        /// values; the note system is held apart in MasterNoteSystem.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterGraduationGrade)]
        public double? MasterGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityBeginYear)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        public int? MasterBeginYear { get; set; }

        /// <summary>
        /// Being nullable, YesNoEnum? holds three states: unset (null), yes or no.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterPrepEducation)]
        public YesNoEnum? MasterPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterIsGraduatedThesis)]
        public YesNoEnum? IsGraduatedThesis { get; set; }

        /// <summary>
        /// Begin and graduation years are independent int? values, and nothing here checks their
        /// order: a begin year of 2020 with a graduation year of 2018 is stored as given.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityEndYear)]
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        public int? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.StudyGraduationStatuTypeEnum)]
        public Entity.Employee.GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        /// <summary>
        /// This length limit comes from NStringLength(100), unlike the Other fields below, which
        /// use UIDefaults MaxLength 250.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterDescription)]
        [NStringLength(100)]
        public string MasterDescription { get; set; }
        #endregion
         
        /// <summary>
        /// The institute pair and the Other fields lie after the end of the MASTER region but
        /// belong to the same class.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyMasterUnniversityInstituteCode)]
        public int? MasterUniversityInstituteCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversityInstitute)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityInstitute")]
        public UniversityInstituteDTO MasterUniversityInstitute { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversityStudyOther)]
        public string MasterUniversityOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CountryOther)]
        public string MasterUniversityCountryOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CityOther)]
        public string MasterUniversityCityOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversityInstituteOther)]
        public string MasterUniversityInstituteOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.UniversitySectionOther)]
        public string MasterUniversitySectionOther { get; set; }
    }
}
