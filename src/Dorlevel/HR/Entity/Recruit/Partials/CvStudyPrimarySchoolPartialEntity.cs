using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The primary school part of a CV's study record (the fields of CvStudyPrimarySchoolViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyPrimarySchoolPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual string PrimarySchoolName { get; set; }

        public virtual int? PrimarySchoolGraduationYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        public virtual NoteSystemTypeEnum? PrimarySchoolNoteSystem { get; set; }

        public virtual double? PrimarySchoolGraduationGrade { get; set; }

        public virtual int? PrimarySchoolCountryCode { get; set; }

        public virtual string PrimarySchoolCityCode { get; set; }

        public virtual int? PrimarySchoolLanguageId { get; set; }

        public virtual YesNoEnum? PrimarySchoolPrepEducation { get; set; }

        public virtual string PrimarySchoolCountryOther { get; set; }

        public virtual string PrimarySchoolCityOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
