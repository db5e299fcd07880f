using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The secondary school part of a CV's study record (the fields of CvStudySecondarySchoolViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudySecondarySchoolPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual string SecondarySchoolName { get; set; }

        public virtual int? SecondarySchoolGraduationYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromSecondarySchool { get; set; }

        public virtual NoteSystemTypeEnum? SecondarySchoolNoteSystem { get; set; }

        public virtual double? SecondarySchoolGraduationGrade { get; set; }

        public virtual int? SecondarySchoolCountryCode { get; set; }

        public virtual string SecondarySchoolCityCode { get; set; }

        public virtual int? SecondarySchoolLanguageId { get; set; }

        public virtual YesNoEnum? SecondarySchoolPrepEducation { get; set; }

        public virtual string SecondarySchoolCountryOther { get; set; }

        public virtual string SecondarySchoolCityOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
