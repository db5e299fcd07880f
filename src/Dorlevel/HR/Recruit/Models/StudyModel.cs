/*
 * Two models live here. StudyModel is an entity for one university education record tied to a CV
 * by CvId. Most of its lookups appear twice: once as an entity marked with an NLookup source name
 * and once as a separate nullable code, so a maintainer changing one must keep the pair
 * consistent. SearchCriteriaModel holds CV search filters and stores two enum filters as chars,
 * exposing them through enum-typed wrapper properties that convert on every read and write.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Employee;
using System.Net.Mail;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Presentation;
using Dorlevel.Framework.Web.Mvc.Infrastructure;

using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Security;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Entity.Enums.Recruit;


namespace Dorlevel.HR.Recruit.Models
{
    public class StudyModel : NEntity
    {
        public virtual int CvId { get; set; }

        [NLookup("_UniversityName")]
        [HRDisplayName(LangEmployee.Recordid2)]
        public virtual UniversityEntity University { get; set; }

        /// <summary>
        /// UniversityCode is independent of the University lookup object, and nothing in this class
        /// copies one into the other. The same holds for the education type, section, faculty,
        /// country, city and type pairs below.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityCode)]
        public virtual int? UniversityCode { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        [NLookup("_UniversityEducationType")]
        public virtual UniversityEducationTypeEntity UniversityEducationType { get; set; }

        [HRDisplayName(LangEmployee.EducationType)]
        public virtual int? UniversityEducationTypeCode { get; set; }

        /// <summary>
        /// This enum is separate from the University1Type lookup entity and from UniversityTypeCode
        /// further down; the three are not linked in this class.
        /// </summary>
        [HRDisplayName(LangEmployee.IsGraduatedFromUniversity2)]
        public virtual UniversityTypeEnum? UniversityType { get; set; }

        [HRDisplayName(LangEmployee.Department_)]
        [NLookup("_UniversitySection")]
        public virtual UniversitySectionEntity UniversitySection { get; set; }

        [HRDisplayName(LangEmployee.Department_)]
        public virtual int? UniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.Faculty)]
        [NLookup("_UniversityFaculty")]
        public virtual UniversityFacultyEntity UniversityFaculty { get; set; }

        [HRDisplayName(LangEmployee.FacultyCode)]
        public virtual int? UniversityFacultyCode { get; set; }

        /// <summary>
        /// The language is kept only as a nullable id, with no lookup object beside it.
        /// </summary>
        [HRDisplayName(LangEmployee.Language_)]
        public virtual int? UniversityLanguageId { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        public virtual int? UniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity UniversityCountry { get; set; }

        /// <summary>
        /// The city code is a string, while the other codes here are nullable ints.
        /// </summary>
        [HRDisplayName(LangEmployee.CityCode)]
        public virtual string UniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.City_)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity UniversityCity { get; set; }

        [HRDisplayName(LangEmployee.Scholarship)]
        public virtual string UniversityScholarship { get; set; }

        [HRDisplayName(LangEmployee.UniversityNoteSystem)]
        public virtual NoteSystemTypeEnum? UniversityNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.UniversityGraduationGrade)]
        public virtual double? UniversityGraduationGrade { get; set; }

        /// <summary>
        /// Computed on each read and never stored. Null parts format as empty text, the grade uses
        /// the current culture, and an enum value prints as its member name. For example, grade 3.5
        /// with NoteSystem null gives "3.5 / ", or "3,5 / " under a comma-decimal culture.
        /// </summary>
        [HRDisplayName(LangEmployee.UniversityGraduationGrade)]
        public virtual string UniversityGradeNoteSystem
        {
            get
            {
                return string.Format("{0} / {1}", UniversityGraduationGrade, UniversityNoteSystem);
            }
        }

        /// <summary>
        /// Begin and end years are independent nullable ints; no ordering between them is enforced
        /// here.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginYear)]
        public virtual int? UniversityBeginYear { get; set; }

        [HRDisplayName(LangEmployee.EndYear)]
        public virtual int? UniversityEndYear { get; set; }



        [HRDisplayName(LangEmployee.IsGraduatedFromUniversity)]
        public virtual GraduationStatuTypeEnum? IsGraduatedFromUniversity { get; set; }


        /// <summary>
        /// The description is limited to 100 characters.
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        [NStringLength(100)]
        public virtual string UniversityDescription { get; set; }

        [HRDisplayName(LangEmployee.UniversityType)]
        [NLookup("_UniversityType")]
        public virtual UniversityTypeEntity University1Type { get; set; }

        public virtual int? UniversityTypeCode { get; set; }


        [HRDisplayName(LangEmployee.PreparationStatus)]
        public virtual YesNoEnum? UniversityPrepEducation { get; set; }


        /// <summary>
        /// EID is the owning CV's id as text, so CvId 42 gives "42" and an unset CvId gives "0".
        /// Every study record with the same CvId reports the same EID.
        /// </summary>
        public override string EID
        {
            get { return CvId.ToString(); }
        }

    }

    #region General
    /// <summary>
    /// A filter set for searching CVs. The two label lists are auto-properties with no initialiser,
    /// so they are null until assigned and callers must check before adding to them.
    /// </summary>
    public class SearchCriteriaModel
    {
        public List<string> CandidateLabels { get; set; }
        public List<string> CvLabels { get; set; }

        public virtual int CvId { get; set; }

        /// <summary>
        /// Backing storage for Gender: the enum's numeric value held as a char, where '\0' means no
        /// filter.
        /// </summary>
        public virtual char GenderChar { get; set; }


        [HRDisplayName(LangEmployee.Sex)]
        [EnumFilterDescriptor("TransactionTypeChar")]
        public virtual GenderEnum? Gender
        {
            // Reading converts the char's code back to the enum: '\0' gives null, and otherwise
            // 'M' (code 77) gives the value 77. Any code is accepted, including ones that match no
            // defined member.
            get { return GenderChar == '\0' ? (GenderEnum?)null : ((GenderEnum)Enum.ToObject(typeof(GenderEnum), (ushort)GenderChar)); }
            // Writing stores the enum value as a char. A member whose value is 0 becomes '\0' and
            // so reads back as null.
            set { GenderChar = value.HasValue ? (char)value.Value : '\0'; }
        }

        /// <summary>
        /// Display text for the gender filter via Translate, re-derived from GenderChar on each
        /// read.
        /// </summary>
        [HRDisplayName(LangEmployee.Sex)]
        public virtual string TransactionTypeDisplay
        {
            get
            {
                return Gender.Translate();
            }
        }


        /// <summary>
        /// The age bounds are independent nullable filters; either can be left empty, and their
        /// order is not checked here.
        /// </summary>
        [HRDisplayName(LangRecruit.Age2)]
        public virtual int? MinAge { get; set; }
        [HRDisplayName(LangRecruit.Age2)]
        public virtual int? MaxAge { get; set; }


        [HRDisplayName(LangEmployee.MaritalStatus)]
        public virtual CivilStateRecruitEnum? CivilState { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Nationality3)]
        public virtual CountriesEntity Country { get; set; }

        [HRDisplayName(LangEmployee.MilitaryStatus)]
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.EducationLevel2)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        /// <summary>
        /// The experience bounds follow the same pattern: both are nullable and unordered.
        /// </summary>
        [HRDisplayName(LangEmployee.WorkExperienceYear)]
        public virtual int? MaxTotalWorkExperience { get; set; }
        [HRDisplayName(LangEmployee.WorkExperienceYear)]
        public virtual int? MinTotalWorkExperience { get; set; }

        /// <summary>
        /// The advertisement lookup object is marked SkipValidation, like the licence lookup below.
        /// </summary>
        [NLookup("_Advertisement")]
        [SkipValidation]
        [HRDisplayName(LangRecruit.AdvertisementName)]
        public virtual CvAdvertisementEntity Advertisement { get; set; }

        /// <summary>
        /// Marked required, yet a non-nullable int always holds a value and defaults to 0.
        /// </summary>
        [NRequired]
        public virtual int LicenseTypeCode { get; set; }

        [NLookup("_DriversLicense")]
        [HRDisplayName(LangEmployee.DriversLicense)]
        [SkipValidation]
        public virtual DriversLicenseTypeEntity LicenseType { get; set; }

        [HRDisplayName(LangRecruit.WithKeywords)]
        public virtual string Keywords { get; set; }

        [HRDisplayName(LangRecruit.Duration)]
        public virtual AbsenteeDurationTypeEnum? Duration { get; set; }

        /// <summary>
        /// Backing char for Photo, using the same scheme as GenderChar: '\0' means no filter, and
        /// any other char is the code of a YesNoEnum value.
        /// </summary>
        public virtual char PhotoChar { get; set; }

        [HRDisplayName(LangRecruit.EnrolledAfter)]
        [EnumFilterDescriptor("TransactionTypeChar")]
        public virtual YesNoEnum? Photo
        {
            // Same conversion as Gender: '\0' gives null, and any other char is turned into a
            // YesNoEnum through its numeric code.
            get { return PhotoChar == '\0' ? (YesNoEnum?)null : ((YesNoEnum)Enum.ToObject(typeof(YesNoEnum), (ushort)PhotoChar)); }
            set { PhotoChar = value.HasValue ? (char)value.Value : '\0'; }
        }

        /// <summary>
        /// Translated text for the Photo filter, recomputed from PhotoChar on each read.
        /// </summary>
        [HRDisplayName(LangRecruit.EnrolledAfter)]
        public virtual string PhotoCharDisplay
        {
            get
            {
                return Photo.Translate();
            }
        }





    }
    #endregion

}
