using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The second university part of a CV's study record (the fields of CvStudySecondUniversityViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudySecondUniversityPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual UniversityTypeEnum? SecondUniversityType { get; set; }

        public virtual int? SecondUniversityCode { get; set; }

        public virtual int? SecondUniversityEducationTypeCode { get; set; }

        public virtual int? SecondUniversityFacultyCode { get; set; }

        public virtual int? SecondUniversitySectionCode { get; set; }

        public virtual int? SecondUniversityLanguageId { get; set; }

        public virtual int? SecondUniversityCountryCode { get; set; }

        public virtual string SecondUniversityCityCode { get; set; }

        public virtual string SecondUniversityScholarship { get; set; }

        public virtual NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }

        public virtual double? SecondUniversityGraduationGrade { get; set; }

        public virtual int? SecondUniversityBeginYear { get; set; }

        public virtual int? SecondUniversityEndYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }

        public virtual string University2Description { get; set; }

        public virtual string University2TypeCode { get; set; }

        public virtual YesNoEnum? SecondUniversityPrepEducation { get; set; }

        public virtual string SecondUniversityOther { get; set; }

        public virtual string SecondUniversityCountryOther { get; set; }

        public virtual string SecondUniversityCityOther { get; set; }

        public virtual string SecondUniversityFacultyOther { get; set; }

        public virtual string SecondUniversitySectionOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
