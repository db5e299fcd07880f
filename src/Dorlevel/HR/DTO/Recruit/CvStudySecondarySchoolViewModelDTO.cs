/*
 * Carries one CV's secondary-school entry as plain get/set properties with no logic, linked by
 * CvId. Its layout matches the primary-school class field for field, with only the name prefix
 * changed. Country and city each pair a code with a catalog-keyed DTO, using the _Country_HR and
 * _City_HR keys shared across these classes.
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
    public class CvStudySecondarySchoolViewModelDTO : CustomizableDTO
    {
        #region SECONDARY SCHOOL
        /// <summary>
        /// Defaults to 0 until assigned, being a non-nullable int.
        /// </summary>
        public int CvId { get; set; }
        [UIDefaults(MaxLength = 50, Required = true)]
        [HRDisplayName(LangEmployee.SecondarySchoolName)]
        public string SecondarySchoolName { get; set; }

        /// <summary>
        /// The label key is the one named for primary-school graduation year, the same key the
        /// primary-school class uses.
        /// </summary>
        [UIDefaults(CalendarType = UIBoilerplate.Attributes.CalendarType.Function)]
        [HRDisplayName(LangEmployee.PrimarySchoolGraduationYear)]
        public int? SecondarySchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.StudyGraduationStatuTypeEnum)]
        public Entity.Employee.GraduationStatuTypeEnum? IsGraduatedFromSecondarySchool { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityNoteSystem)]
        public Entity.Employee.NoteSystemTypeEnum? SecondarySchoolNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterGraduationGrade)]
        public double? SecondarySchoolGraduationGrade { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        public int? SecondarySchoolCountryCode { get; set; }
        [HRDisplayName(LangEmployee.StudyUniversityCountryCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_Country_HR")]
        public CountryDTO SecondarySchoolCountry { get; set; }

        /// <summary>
        /// A string city code sits beside an int? country code, so the city must be treated as
        /// text.
        /// </summary>
        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        public string SecondarySchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.StudyUniversityCityCode)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_City_HR")]
        public CityDTO SecondarySchoolCity { get; set; }

        [HRDisplayName(LangEmployee.LanguageName)]
        public int? SecondarySchoolLanguageId { get; set; }

        [HRDisplayName(LangEmployee.StudyMasterPrepEducation)]
        public YesNoEnum? SecondarySchoolPrepEducation { get; set; }

        /// <summary>
        /// Other strings allow up to 250 characters, five times the 50 allowed for the school name.
        /// </summary>
        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CountryOther)]
        public string SecondarySchoolCountryOther { get; set; }

        [UIDefaults(MaxLength = 250)]
        [HRDisplayName(LangEmployee.CityOther)]
        public string SecondarySchoolCityOther { get; set; }
        #endregion

        
    }
}
