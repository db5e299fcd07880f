using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The third university part of a CV's study record (the fields of CvStudyThirdUniversityViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyThirdUniversityPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual UniversityTypeEnum? ThirdUniversityType { get; set; }

        public virtual int? ThirdUniversityCode { get; set; }

        public virtual int? ThirdUniversityEducationTypeCode { get; set; }

        public virtual int? ThirdUniversityFacultyCode { get; set; }

        public virtual int? ThirdUniversitySectionCode { get; set; }

        public virtual int? ThirdUniversityLanguageId { get; set; }

        public virtual int? ThirdUniversityCountryCode { get; set; }

        public virtual string ThirdUniversityCityCode { get; set; }

        public virtual string ThirdUniversityScholarship { get; set; }

        public virtual NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }

        public virtual double? ThirdUniversityGraduationGrade { get; set; }

        public virtual int? ThirdUniversityBeginYear { get; set; }

        public virtual int? ThirdUniversityEndYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }

        public virtual string University3TypeCode { get; set; }

        public virtual string University3Description { get; set; }

        public virtual YesNoEnum? ThirdUniversityPrepEducation { get; set; }

        public virtual string ThirdUniversityOther { get; set; }

        public virtual string ThirdUniversityCountryOther { get; set; }

        public virtual string ThirdUniversityCityOther { get; set; }

        public virtual string ThirdUniversityFacultyOther { get; set; }

        public virtual string ThirdUniversitySectionOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
