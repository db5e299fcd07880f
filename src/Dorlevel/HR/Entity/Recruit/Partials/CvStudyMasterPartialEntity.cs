using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The master part of a CV's study record (the fields of CvStudyMasterViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyMasterPartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual int? MasterUniversityTypeCode { get; set; }

        public virtual int? MasterUniversityCode { get; set; }

        public virtual int? MasterUniversitySectionCode { get; set; }

        public virtual string MasterCityCode { get; set; }

        public virtual int? MasterCountryCode { get; set; }

        public virtual NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        public virtual double? MasterGraduationGrade { get; set; }

        public virtual int? MasterBeginYear { get; set; }

        public virtual YesNoEnum? MasterPrepEducation { get; set; }

        public virtual YesNoEnum? IsGraduatedThesis { get; set; }

        public virtual int? MasterGraduationYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        public virtual string MasterDescription { get; set; }

        public virtual int? MasterUniversityInstituteCode { get; set; }

        public virtual string MasterUniversityOther { get; set; }

        public virtual string MasterUniversityCountryOther { get; set; }

        public virtual string MasterUniversityCityOther { get; set; }

        public virtual string MasterUniversityInstituteOther { get; set; }

        public virtual string MasterUniversitySectionOther { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
