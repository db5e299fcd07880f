using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The first university part of a CV's study record (the fields of CvStudyFirstUniversityViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyFirstUniversityPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual Nullable<int> FirstUniversityCode { get; set; }

        public virtual Nullable<int> FirstUniversityEducationTypeCode { get; set; }

        public virtual Nullable<UniversityTypeEnum> FirstUniversityType { get; set; }

        public virtual Nullable<int> FirstUniversitySectionCode { get; set; }

        public virtual Nullable<int> FirstUniversityFacultyCode { get; set; }

        public virtual Nullable<int> FirstUniversityLanguageId { get; set; }

        public virtual Nullable<int> FirstUniversityCountryCode { get; set; }

        public virtual string FirstUniversityCityCode { get; set; }

        public virtual string FirstUniversityScholarship { get; set; }

        public virtual Nullable<NoteSystemTypeEnum> FirstUniversityNoteSystem { get; set; }

        public virtual Nullable<double> FirstUniversityGraduationGrade { get; set; }

        public virtual Nullable<int> FirstUniversityBeginYear { get; set; }

        public virtual Nullable<int> FirstUniversityEndYear { get; set; }

        public virtual Nullable<GraduationStatuTypeEnum> IsGraduatedFromFirstUniversity { get; set; }

        public virtual string University1Description { get; set; }

        public virtual Nullable<int> University1TypeCode { get; set; }

        public virtual Nullable<YesNoEnum> FirstUniversityPrepEducation { get; set; }

        public virtual string FirstUniversityOther { get; set; }

        public virtual string FirstUniversityCountryOther { get; set; }

        public virtual string FirstUniversityCityOther { get; set; }

        public virtual string FirstUniversityFacultyOther { get; set; }

        public virtual string FirstUniversitySectionOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
