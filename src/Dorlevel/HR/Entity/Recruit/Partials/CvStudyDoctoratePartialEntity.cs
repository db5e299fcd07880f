using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// The doctorate part of a CV's study record (the fields of CvStudyDoctorateViewModelDTO), read and updated on its own.
    /// </summary>
    [Serializable]
    public class CvStudyDoctoratePartialEntity : NEntity
    {
        public virtual int CvId { get; set; }

        public virtual Nullable<int> DoctorateUniversityTypeCode { get; set; }

        public virtual Nullable<int> DoctorateUniversityCode { get; set; }

        public virtual Nullable<int> DoctorateUniversitySectionCode { get; set; }

        public virtual Nullable<int> DoctorateCountryCode { get; set; }

        public virtual string DoctorateCityCode { get; set; }

        public virtual Nullable<int> DoctorateGraduationYear { get; set; }

        public virtual Nullable<GraduationStatuTypeEnum> IsGraduatedFromDoctorate { get; set; }

        public virtual string DoctorateDescription { get; set; }

        public virtual Nullable<YesNoEnum> DoctorateUniversityPrepEducation { get; set; }

        public virtual Nullable<int> DoctorateUniversityInstituteCode { get; set; }

        public virtual string DoctorateUniversityOther { get; set; }

        public virtual string DoctorateUniversityCountryOther { get; set; }

        public virtual string DoctorateUniversityCityOther { get; set; }

        public virtual string DoctorateUniversityInstituteOther { get; set; }

        public virtual string DoctorateUniversitySectionOther { get; set; }

        public virtual string ThesisAndArticles { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
