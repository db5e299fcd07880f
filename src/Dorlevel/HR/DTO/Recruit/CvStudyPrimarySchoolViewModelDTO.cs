/*
 * Carries one CV's primary-school entry as plain get/set properties with no logic, linked by CvId.
 * Country and city each come as a code plus a catalog-keyed DTO sharing one display key, with a
 * 250-character Other string beside each for entries typed by hand.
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
    public class CvStudyPrimarySchoolViewModelDTO : CustomizableDTO
    {
        #region PRIMARY SCHOOL
        /// <summary>
        /// Non-nullable, so it reads 0 until set.
        /// </summary>
        public int CvId { get; set; }
        /// <summary>
        /// The school name is the only field in this class marked Required. It is capped at 50
        /// characters and held as a free string rather than a catalog choice.
        /// </summary>
        [UIDefaults(MaxLength = 50, Required = true)]
        [HRDisplayName(LangEmployee.PrimarySchoolName)]
        public string PrimarySchoolName { get; set; }

        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        [HRDisplayName(LangEmployee.PrimarySchoolGraduationYear)]
        public int? PrimarySchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.StudyGraduationStatuTypeEnum)]
        public Entity.Employee.GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityNoteSystem)]
        public Entity.Employee.NoteSystemTypeEnum? PrimarySchoolNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterGraduationGrade)]
        public double? PrimarySchoolGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        public int? PrimarySchoolCountryCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_Country_HR")]
        public CountryDTO PrimarySchoolCountry { get; set; }

        /// <summary>
        /// The city code is a string, unlike the int? country code, so it is compared and stored as
        /// text.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        public string PrimarySchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_City_HR")]
        public CityDTO PrimarySchoolCity { get; set; }

        /// <summary>
        /// The language is held only as an id, with no matching DTO object or catalog key in this
        /// class.
        /// </summary>
        [HRDisplayName(LangEmployee.LanguageName)]    
        public int? PrimarySchoolLanguageId { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterPrepEducation)]
        public YesNoEnum? PrimarySchoolPrepEducation { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CountryOther)]
        public string PrimarySchoolCountryOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CityOther)]
        public string PrimarySchoolCityOther { get; set; }
        #endregion
    }
}
