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
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.School;



namespace Dorlevel.HR.DTO.Recruit
{
    using Resource = Dorlevel.HR.Resource.LangEmployee;

    /// <summary>
    /// First university section of a CV. Catalog fields pair a nullable code with a DTO carrying
    /// the catalog key under the same display name.
    /// </summary>
    public class CvStudyFirstUniversityViewModelDTO : CustomizableDTO
    {
        /// <summary>
        /// Not nullable; an unset CV id reads as 0.
        /// </summary>
        public int CvId { get; set; }

        /// <summary>
        /// Required on both the code and the FirstUniversity DTO.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_NAME)]

        [UIDefaults(Required = true)]

        public Nullable<int> FirstUniversityCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_NAME)]

        [UIDefaults(Required = true, CatalogKey = "_UniversityName")]

        [SkipValidation]

        public UniversityDTO FirstUniversity { get; set; }




        [HRDisplayName(Resource.UNIVERSITY_EDUCATION_TYPE)]

        public Nullable<int> FirstUniversityEducationTypeCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_EDUCATION_TYPE)]

        [UIDefaults(CatalogKey = "_UniversityEducationType")]

        [SkipValidation]

        public UniversityEducationTypeDTO FirstUniversityEducationType { get; set; }




        /// <summary>
        /// A plain enum with no catalog lookup, separate from University1TypeCode and
        /// University1Type, which use the "_UniversityType" catalog.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_TYPE)]

        public Nullable<UniversityTypeEnum> FirstUniversityType { get; set; }




        [HRDisplayName(Resource.UNIVERSITY_BRANCH)]

        public Nullable<int> FirstUniversitySectionCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_BRANCH)]

        [UIDefaults(CatalogKey = "_UniversitySection")]

        [SkipValidation]

        public UniversitySectionDTO FirstUniversitySection { get; set; }





        [HRDisplayName(Resource.UNIVERSITY_FACULTY_NAME)]

        public Nullable<int> FirstUniversityFacultyCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_FACULTY)]

        [UIDefaults(CatalogKey = "_UniversityFaculty")]

        [SkipValidation]

        public UniversityFacultyDTO FirstUniversityFaculty { get; set; }





        /// <summary>
        /// Named Id rather than Code, and has no paired DTO or catalog key.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_LANGUAGE)]

        public Nullable<int> FirstUniversityLanguageId { get; set; }






        [HRDisplayName(Resource.COUNTRY)]

        public Nullable<int> FirstUniversityCountryCode { get; set; }

        [HRDisplayName(Resource.COUNTRY)]

        [UIDefaults(CatalogKey = "_Country_HR")]

        [SkipValidation]

        public CountryDTO FirstUniversityCountry { get; set; }




        /// <summary>
        /// A string, unlike the integer country code.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_CITY)]

        public string FirstUniversityCityCode { get; set; }

        [HRDisplayName(Resource.CITY)]

        [UIDefaults(CatalogKey = "_City_HR")]

        [SkipValidation]

        public CityDTO FirstUniversityCity { get; set; }





        /// <summary>
        /// Free text capped at 35 characters.
        /// </summary>
        [HRDisplayName(Resource.SCHOLARSHIP)]

        [UIDefaults(MaxLength = 35)]

        public string FirstUniversityScholarship { get; set; }






        [HRDisplayName(Resource.NOTE_SYSTEM)]

        public Nullable<NoteSystemTypeEnum> FirstUniversityNoteSystem { get; set; }





        /// <summary>
        /// A nullable double, so an ungraded entry stays distinct from 0.
        /// </summary>
        [HRDisplayName(Resource.GRADUATED_GRADE)]

        public Nullable<double> FirstUniversityGraduationGrade { get; set; }





        /// <summary>
        /// Begin and graduation years are plain years picked through a year calendar.
        /// </summary>
        [HRDisplayName(Resource.BEGIN_YEAR)]

        [UIDefaults(CalendarType = CalendarType.YearCalendar)]

        public Nullable<int> FirstUniversityBeginYear { get; set; }




        [HRDisplayName(Resource.GRADUATED_YEAR)]

        [UIDefaults(CalendarType = CalendarType.YearCalendar)]

        public Nullable<int> FirstUniversityEndYear { get; set; }



        [HRDisplayName(Resource.IS_GRADUATED)]

        public Nullable<GraduationStatuTypeEnum> IsGraduatedFromFirstUniversity { get; set; }




        /// <summary>
        /// Free text up to 100 characters; the catalog-backed faculty is
        /// FirstUniversityFacultyCode.
        /// </summary>
        [HRDisplayName(Resource.FACULTY)]

        [UIDefaults(MaxLength = 100)]

        public string University1Description { get; set; }






        [HRDisplayName(Resource.UNIVERSITY1_TYPE)]

        public Nullable<int> University1TypeCode { get; set; }

        [HRDisplayName(Resource.UNIVERSITY1_TYPE)]

        [UIDefaults(CatalogKey = "_UniversityType")]

        [SkipValidation]

        public UniversityTypeDTO University1Type { get; set; }




        [HRDisplayName(Resource.PREPARATORY_DEGREE)]

        public Nullable<YesNoEnum> FirstUniversityPrepEducation { get; set; }




        /// <summary>
        /// The Other fields are free text, each capped at 250 characters.
        /// </summary>
        [HRDisplayName(Resource.UNIVERSITY_NAME_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string FirstUniversityOther { get; set; }

        [HRDisplayName(Resource.COUNTRY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string FirstUniversityCountryOther { get; set; }

        [HRDisplayName(Resource.CITY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string FirstUniversityCityOther { get; set; }

        [HRDisplayName(Resource.FACULTY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string FirstUniversityFacultyOther { get; set; }

        [HRDisplayName(Resource.UNIVERSITY_PROGRAM_BRANCH_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string FirstUniversitySectionOther { get; set; }
    }
}
