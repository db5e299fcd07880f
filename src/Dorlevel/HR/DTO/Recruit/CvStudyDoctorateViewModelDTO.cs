using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using UIBoilerplate.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Employee;


namespace Dorlevel.HR.DTO.Recruit
{
    using Resource = Dorlevel.HR.Resource.LangEmployee;

    /// <summary>
    /// Doctorate section of a CV. Catalog fields come in pairs: a nullable code and a DTO with the
    /// catalog key, both under one display name.
    /// </summary>
    public class CvStudyDoctorateViewModelDTO : CustomizableDTO
    {
        /// <summary>
        /// Not nullable; an unset CV id reads as 0.
        /// </summary>
        public int CvId { get; set; }




        [HRDisplayName(Resource.UNIVERSITY_TYPE)]

        public Nullable<int> DoctorateUniversityTypeCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_TYPE)]

        [UIDefaults(CatalogKey = "_UniversityType")]

        [SkipValidation]

        public UniversityTypeDTO DoctorateUniversityType { get; set; }




        /// <summary>
        /// The only required field in this section; both the code and the DTO are marked Required.
        /// </summary>
        [HRDisplayName(Resource.DOCTORATE_UNIVERSITY_NAME)]

        [UIDefaults(Required = true)]

        public Nullable<int> DoctorateUniversityCode { get; set; }

        [HRDisplayName(Resource.DOCTORATE_UNIVERSITY_NAME)]

        [UIDefaults(Required = true, CatalogKey = "_UniversityName")]

        [SkipValidation]

        public UniversityDTO DoctorateUniversity { get; set; }




        [HRDisplayName(Resource.UNIVERSITY_BRANCH)]

        public Nullable<int> DoctorateUniversitySectionCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_BRANCH)]

        [UIDefaults(CatalogKey = "_UniversitySection")]

        [SkipValidation]

        public UniversitySectionDTO DoctorateUniversitySection { get; set; }





        [HRDisplayName(Resource.COUNTRY)]

        public Nullable<int> DoctorateCountryCode { get; set; }

        [HRDisplayName(Resource.COUNTRY)]

        [UIDefaults(CatalogKey = "_Country_HR")]

        [SkipValidation]

        public CountryDTO DoctorateCountry { get; set; }



        /// <summary>
        /// The city code is a string, while the country and the other codes are nullable ints.
        /// </summary>
        [HRDisplayName(Resource.DOCTORATE_CITY)]

        public string DoctorateCityCode { get; set; }

        [HRDisplayName(Resource.CITY)]

        [UIDefaults(CatalogKey = "_City_HR")]

        [SkipValidation]

        public CityDTO DoctorateCity { get; set; }





        /// <summary>
        /// A year only, entered through a year calendar; null means not given.
        /// </summary>
        [HRDisplayName(Resource.GRADUATED_YEAR)]

        [UIDefaults(CalendarType = CalendarType.YearCalendar)]

        public Nullable<int> DoctorateGraduationYear { get; set; }



        [HRDisplayName(Resource.IS_GRADUATED)]

        public Nullable<GraduationStatuTypeEnum> IsGraduatedFromDoctorate { get; set; }




        /// <summary>
        /// Free text up to 100 characters.
        /// </summary>
        [HRDisplayName(Resource.FACULTY)]

        [UIDefaults(MaxLength = 100)]

        public string DoctorateDescription { get; set; }




        [HRDisplayName(Resource.PREPARATORY_DEGREE)]

        public Nullable<YesNoEnum> DoctorateUniversityPrepEducation { get; set; }




        [HRDisplayName(Resource.INSTITUTE)]

        public Nullable<int> DoctorateUniversityInstituteCode { get; set; }
        
        [HRDisplayName(Resource.UNIVERSITY_INSTITUTE)]

        [UIDefaults(CatalogKey = "_UniversityInstitute")]

        [SkipValidation]

        public UniversityInstituteDTO DoctorateUniversityInstitute { get; set; }


        /// <summary>
        /// The five Other fields below are free text, each capped at 250 characters.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_NAME_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string DoctorateUniversityOther { get; set; }

        [HRDisplayName(Resource.COUNTRY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string DoctorateUniversityCountryOther { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_CITY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string DoctorateUniversityCityOther { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_INSTITUTE_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string DoctorateUniversityInstituteOther { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_PROGRAM_BRANCH_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string DoctorateUniversitySectionOther { get; set; }

        

        /// <summary>
        /// No MaxLength is set, unlike the other text fields in this section.
        /// </summary>
        [HRDisplayName(Resource.THESIS_AND_ARTICLES)]

        public string ThesisAndArticles { get; set; }


    }
}
