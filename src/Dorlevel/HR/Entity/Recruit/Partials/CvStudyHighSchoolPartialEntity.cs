using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The high school part of a CV's study record (the fields of CvStudyHighSchoolViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyHighSchoolPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual Nullable<int> HighSchoolTypeCode { get; set; }

        public virtual Nullable<int> HighSchoolSectionCode { get; set; }

        public virtual string HighSchoolName { get; set; }

        public virtual Nullable<int> HighSchoolGraduationYear { get; set; }

        public virtual Nullable<GraduationStatuTypeEnum> IsGraduatedFromHighSchool { get; set; }

        public virtual Nullable<NoteSystemTypeEnum> HighSchoolNoteSystem { get; set; }

        public virtual Nullable<double> HighSchoolGraduationGrade { get; set; }

        public virtual Nullable<int> HighSchoolCountryCode { get; set; }

        public virtual string HighSchoolCityCode { get; set; }

        public virtual Nullable<int> HighSchoolLanguageId { get; set; }

        public virtual Nullable<YesNoEnum> HighSchoolPrepEducation { get; set; }

        public virtual string HighSchoolCountryOther { get; set; }

        public virtual string HighSchoolCityOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
