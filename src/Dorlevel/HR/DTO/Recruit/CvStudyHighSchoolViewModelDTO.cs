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
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.School;


namespace Dorlevel.HR.DTO.Recruit
{
    using Resource = Dorlevel.HR.Resource.LangEmployee;

    /// <summary>
    /// High school section of a CV. Unlike the university sections, the school name is free text
    /// rather than a catalog code.
    /// </summary>
    public class CvStudyHighSchoolViewModelDTO : CustomizableDTO
    {
        /// <summary>
        /// Not nullable; an unset CV id reads as 0.
        /// </summary>
        public int CvId { get; set; }




        [HRDisplayName(Resource.HIGH_SCHOOL_EDUCATION_TYPE)]

        public Nullable<int> HighSchoolTypeCode { get; set; }

        [HRDisplayName(Resource.HIGH_SCHOOL_EDUCATION_TYPE)]

        [UIDefaults(CatalogKey = "_HighSchoolType")]

        [SkipValidation]

        public HighSchoolTypeDTO HighSchoolType { get; set; }




        [HRDisplayName(Resource.HIGH_SCHOOL_EDUCATION_BRANCH)]

        public Nullable<int> HighSchoolSectionCode { get; set; }

        [HRDisplayName(Resource.HIGH_SCHOOL_EDUCATION_BRANCH)]

        [UIDefaults(CatalogKey = "_HighSchoolSection")]

        [SkipValidation]

        public HighSchoolSectionDTO HighSchoolSection { get; set; }






        /// <summary>
        /// The only required field here; at most 50 characters.
        /// </summary>
        [HRDisplayName(Resource.HIGH_SCHOOL_NAME)]

        [UIDefaults(MaxLength = 50, Required = true)]

        public string HighSchoolName { get; set; }






        [HRDisplayName(Resource.HIGH_SCHOOL_EDUCATION_YEAR)]

        [UIDefaults(CalendarType = CalendarType.YearCalendar)]

        public Nullable<int> HighSchoolGraduationYear { get; set; }



        [HRDisplayName(Resource.IS_GRADUATED)]

        public Nullable<GraduationStatuTypeEnum> IsGraduatedFromHighSchool { get; set; }




        [HRDisplayName(Resource.NOTE_SYSTEM)]

        public Nullable<NoteSystemTypeEnum> HighSchoolNoteSystem { get; set; }





        /// <summary>
        /// A nullable double, so a missing grade is distinct from 0.
        /// </summary>
        [HRDisplayName(Resource.GRADUATED_GRADE)]

        public Nullable<double> HighSchoolGraduationGrade { get; set; }






        [HRDisplayName(Resource.COUNTRY)]

        public Nullable<int> HighSchoolCountryCode { get; set; }

        [HRDisplayName(Resource.COUNTRY)]

        [UIDefaults(CatalogKey = "_Country_HR")]

        [SkipValidation]

        public CountryDTO HighSchoolCountry { get; set; }




        /// <summary>
        /// A string, unlike the integer country code.
        /// </summary>
        [HRDisplayName(Resource.CITY)]

        public string HighSchoolCityCode { get; set; }

        [HRDisplayName(Resource.CITY)]

        [UIDefaults(CatalogKey = "_City_HR")]

        [SkipValidation]

        public CityDTO HighSchoolCity { get; set; }





        /// <summary>
        /// Named Id rather than Code, with no paired DTO or catalog key.
        /// </summary>
        [HRDisplayName(Resource.LANGUAGE)]

        public Nullable<int> HighSchoolLanguageId { get; set; }





        [HRDisplayName(Resource.PREPARATORY_DEGREE)]

        public Nullable<YesNoEnum> HighSchoolPrepEducation { get; set; }





        /// <summary>
        /// The two Other fields are free text, each capped at 250 characters.
        /// </summary>
        [HRDisplayName(Resource.COUNTRY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string HighSchoolCountryOther { get; set; }

        [HRDisplayName(Resource.CITY_OTHER)]

        [UIDefaults(MaxLength = 250)]

        public string HighSchoolCityOther { get; set; }
    }
}
