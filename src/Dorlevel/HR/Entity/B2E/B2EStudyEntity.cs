using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// The study (education) information an employee enters in B2E, kept until it is approved into the employee's record;
    /// the same fields as the B2E study DTOs (common, high school, university, master, doctorate, additional).
    /// </summary>
    [Serializable]
    public class B2EStudyEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        public virtual int? GraduatedEducationLevelCode { get; set; }

        public virtual int? HighSchoolTypeCode { get; set; }

        public virtual int? HighSchoolSectionCode { get; set; }

        public virtual String HighSchoolName { get; set; }

        public virtual int? HighSchoolGraduationYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }

        public virtual NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }

        public virtual Double? HighSchoolGraduationGrade { get; set; }

        public virtual int? HighSchoolCountryCode { get; set; }

        public virtual string HighSchoolCityCode { get; set; }

        public virtual YesNoEnum? HighSchoolPrepEducation { get; set; }

        public virtual String HighSchoolCountryOther { get; set; }

        public virtual String HighSchoolCityOther { get; set; }

        public virtual int? FirstUniversityCode { get; set; }

        public virtual int? FirstUniversityEducationTypeCode { get; set; }

        public virtual UniversityTypeEnum? FirstUniversityType { get; set; }

        public virtual int? FirstUniversitySectionCode { get; set; }

        public virtual int? FirstUniversityFacultyCode { get; set; }

        public virtual int? FirstUniversityCountryCode { get; set; }

        public virtual string FirstUniversityCityCode { get; set; }

        public virtual string FirstUniversityScholarship { get; set; }

        public virtual NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }

        public virtual double? FirstUniversityGraduationGrade { get; set; }

        public virtual int? FirstUniversityBeginYear { get; set; }

        public virtual int? FirstUniversityEndYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }

        public virtual String University1Description { get; set; }

        public virtual int? University1TypeCode { get; set; }

        public virtual YesNoEnum? FirstUniversityPrepEducation { get; set; }

        public virtual String FirstUniversityOther { get; set; }

        public virtual String FirstUniversityCountryOther { get; set; }

        public virtual String FirstUniversityCityOther { get; set; }

        public virtual String FirstUniversityFacultyOther { get; set; }

        public virtual String FirstUniversitySectionOther { get; set; }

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

        public virtual int? DoctorateUniversityTypeCode { get; set; }

        public virtual int? DoctorateUniversityCode { get; set; }

        public virtual int? DoctorateUniversitySectionCode { get; set; }

        public virtual int? DoctorateCountryCode { get; set; }

        public virtual string DoctorateCityCode { get; set; }

        public virtual int? DoctorateGraduationYear { get; set; }

        public virtual GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }

        public virtual string DoctorateDescription { get; set; }

        public virtual YesNoEnum? DoctorateUniversityPrepEducation { get; set; }

        public virtual int? DoctorateUniversityInstituteCode { get; set; }

        public virtual string DoctorateUniversityOther { get; set; }

        public virtual string DoctorateUniversityCountryOther { get; set; }

        public virtual string DoctorateUniversityCityOther { get; set; }

        public virtual string DoctorateUniversityInstituteOther { get; set; }

        public virtual string DoctorateUniversitySectionOther { get; set; }

        public virtual string ThesisAndArticles { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }
    }
}
