using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.EntityValidator;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Third university entry of a CV. Most lookups appear twice: a code field and a catalog-filled
    /// object. The objects are marked SkipValidation and the codes are not.
    /// </summary>
    public class CvStudyThirdUniversityViewModelDTO : CustomizableDTO
    {
        public int CvId { get; set; }

        [HRDisplayName(LangEmployee.ThirdUniversityType)]
        public UniversityTypeEnum? ThirdUniversityType { get; set; }

        /// <summary>
        /// Required in the UI but nullable, so the type itself still accepts a missing university.
        /// </summary>
        [UIDefaults(Required = true)]
        [HRDisplayName(LangEmployee.ThirdUniversity)]
        public int? ThirdUniversityCode { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversity)]
        [UIDefaults(Required = true, CatalogKey = "_UniversityName")]
        [SkipValidation]
        public UniversityDTO ThirdUniversity { get; set; }

        [HRDisplayName(LangEmployee.ThirdEducationInfo)]
        public int? ThirdUniversityEducationTypeCode { get; set; }

        [HRDisplayName(LangEmployee.ThirdEducationInfo)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityEducationType")]
        public UniversityEducationTypeDTO ThirdUniversityEducationType { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityFacultyInfo)]
        public int? ThirdUniversityFacultyCode { get; set; }

        [HRDisplayName(LangEmployee.ThirdUniversityFaculty)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityFaculty")]
        public UniversityFacultyDTO ThirdUniversityFaculty { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversitySectionInfo)]
        public int? ThirdUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversitySectionInfo)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversitySection")]
        public UniversitySectionDTO ThirdUniversitySection { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityLang)]
        public int? ThirdUniversityLanguageId { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityCountry)]
        public int? ThirdUniversityCountryCode { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityCountry)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_Country_HR")]
        public CountryDTO ThirdUniversityCountry { get; set; }
        /// <summary>
        /// The city code is text, unlike the integer country code, and must be kept as a string.
        /// </summary>
        [HRDisplayName(LangEmployee.ThirdUniversityCityInfo)]
        public string ThirdUniversityCityCode { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityCityInfo)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_City_HR")]
        public CityDTO ThirdUniversityCity { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityScholarshipInfo)]
        [UIDefaults(MaxLength = 35)]
        public string ThirdUniversityScholarship { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityNoteSystem)]
        public NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityGraduationGrade)]
        public double? ThirdUniversityGraduationGrade { get; set; }
        /// <summary>
        /// BeginYear and EndYear hold plain year numbers shown with a year-only calendar. Nothing
        /// here checks that the end year follows the begin year.
        /// </summary>
        [HRDisplayName(LangEmployee.ThirdUniversityBeginYear)]
        [UIDefaults(CalendarType = CalendarType.Year)]
        public int? ThirdUniversityBeginYear { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityEndYear)]
        [UIDefaults(CalendarType = CalendarType.Year)]
        public int? ThirdUniversityEndYear { get; set; }
        [HRDisplayName(LangEmployee.ThirdUniversityGraduated)]
        public GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }
        /// <summary>
        /// Holds the university type code as text and uses the same display name as
        /// University3Type.
        /// </summary>
        [HRDisplayName(LangEmployee.PrepSchoolType)]
        public string University3TypeCode { get; set; }
        [HRDisplayName(LangEmployee.PrepSchoolType)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_UniversityType")]
        public UniversityTypeDTO University3Type { get; set; }
        [HRDisplayName(LangEmployee.University3Description)]
        [UIDefaults(MaxLength = 100)]
        public string University3Description { get; set; }
        [HRDisplayName(LangEmployee.PrepEducation)]
        public YesNoEnum? ThirdUniversityPrepEducation { get; set; }
        /// <summary>
        /// The Other fields are free text of up to 250 characters each, for values that are not in
        /// the catalogs.
        /// </summary>
        [HRDisplayName(LangEmployee.ThirdOtherUniversity)]
        [UIDefaults(MaxLength = 250)]
        public string ThirdUniversityOther { get; set; }
        [HRDisplayName(LangEmployee.ThirdUnOutCountry)]
        [UIDefaults(MaxLength = 250)]
        public string ThirdUniversityCountryOther { get; set; }
        [HRDisplayName(LangEmployee.ThirdUnOutCity)]
        [UIDefaults(MaxLength = 250)]
        public string ThirdUniversityCityOther { get; set; }
        [HRDisplayName(LangEmployee.ThirdUnOutFaculty)]
        [UIDefaults(MaxLength = 250)]
        public string ThirdUniversityFacultyOther { get; set; }
        [HRDisplayName(LangEmployee.ThirdUnOutSection)]
        [UIDefaults(MaxLength = 250)]
        public string ThirdUniversitySectionOther { get; set; }
    }
}
