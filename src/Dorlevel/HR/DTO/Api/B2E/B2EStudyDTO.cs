using System;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// The employee's whole study record as B2E reads it (B2EStudyBusiness.GetRealById): the fields of the
    /// common, high school, first university, master, doctorate and additional B2E study DTOs in one, filled from
    /// the employee study and split into those DTOs by name.
    /// </summary>
    [Serializable]
    public class B2EStudyDTO : IHRDTO
    {
        public EducationLevelEnum? CurrentEducationLevel { get; set; }
        public int? GraduatedEducationLevelCode { get; set; }
        public EducationLevelDTO GraduatedEducationLevel { get; set; }

        public int? HighSchoolTypeCode { get; set; }
        public HighSchoolTypeDTO HighSchoolType { get; set; }
        public int? HighSchoolSectionCode { get; set; }
        public HighSchoolSectionDTO HighSchoolSection { get; set; }
        public String HighSchoolName { get; set; }
        public int? HighSchoolGraduationYear { get; set; }
        public GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }
        public NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }
        public Double? HighSchoolGraduationGrade { get; set; }
        public int? HighSchoolCountryCode { get; set; }
        public CountryDTO HighSchoolCountry { get; set; }
        public string HighSchoolCityCode { get; set; }
        public CityDTO HighSchoolCity { get; set; }
        public YesNoEnum? HighSchoolPrepEducation { get; set; }
        public String HighSchoolCountryOther { get; set; }
        public String HighSchoolCityOther { get; set; }

        public UniversityDTO FirstUniversity { get; set; }
        public int? FirstUniversityCode { get; set; }
        public UniversityEducationTypeDTO FirstUniversityEducationType { get; set; }
        public int? FirstUniversityEducationTypeCode { get; set; }
        public UniversityTypeEnum? FirstUniversityType { get; set; }
        public UniversitySectionDTO FirstUniversitySection { get; set; }
        public int? FirstUniversitySectionCode { get; set; }
        public UniversityFacultyDTO FirstUniversityFaculty { get; set; }
        public int? FirstUniversityFacultyCode { get; set; }
        public int? FirstUniversityCountryCode { get; set; }
        public CountryDTO FirstUniversityCountry { get; set; }
        public string FirstUniversityCityCode { get; set; }
        public CityDTO FirstUniversityCity { get; set; }
        public string FirstUniversityScholarship { get; set; }
        public NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }
        public double? FirstUniversityGraduationGrade { get; set; }
        public int? FirstUniversityBeginYear { get; set; }
        public int? FirstUniversityEndYear { get; set; }
        public GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }
        public String University1Description { get; set; }
        public UniversityTypeDTO University1Type { get; set; }
        public int? University1TypeCode { get; set; }
        public YesNoEnum? FirstUniversityPrepEducation { get; set; }
        public String FirstUniversityOther { get; set; }
        public String FirstUniversityCountryOther { get; set; }
        public String FirstUniversityCityOther { get; set; }
        public String FirstUniversityFacultyOther { get; set; }
        public String FirstUniversitySectionOther { get; set; }

        public int? MasterUniversityTypeCode { get; set; }
        public UniversityTypeDTO MasterUniversityType { get; set; }
        public UniversityDTO MasterUniversity { get; set; }
        public int? MasterUniversityCode { get; set; }
        public int? MasterUniversitySectionCode { get; set; }
        public UniversitySectionDTO MasterUniversitySection { get; set; }
        public string MasterCityCode { get; set; }
        public int? MasterCountryCode { get; set; }
        public CountryDTO MasterCountry { get; set; }
        public CityDTO MasterCity { get; set; }
        public NoteSystemTypeEnum? MasterNoteSystem { get; set; }
        public double? MasterGraduationGrade { get; set; }
        public int? MasterBeginYear { get; set; }
        public YesNoEnum? MasterPrepEducation { get; set; }
        public YesNoEnum? IsGraduatedThesis { get; set; }
        public int? MasterGraduationYear { get; set; }
        public GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }
        public string MasterDescription { get; set; }
        public int? MasterUniversityInstituteCode { get; set; }
        public UniversityInstituteDTO MasterUniversityInstitute { get; set; }
        public string MasterUniversityOther { get; set; }
        public string MasterUniversityCountryOther { get; set; }
        public string MasterUniversityCityOther { get; set; }
        public string MasterUniversityInstituteOther { get; set; }
        public string MasterUniversitySectionOther { get; set; }

        public int? DoctorateUniversityTypeCode { get; set; }
        public UniversityTypeDTO DoctorateUniversityType { get; set; }
        public int? DoctorateUniversityCode { get; set; }
        public UniversityDTO DoctorateUniversity { get; set; }
        public int? DoctorateUniversitySectionCode { get; set; }
        public UniversitySectionDTO DoctorateUniversitySection { get; set; }
        public int? DoctorateCountryCode { get; set; }
        public CountryDTO DoctorateCountry { get; set; }
        public string DoctorateCityCode { get; set; }
        public CityDTO DoctorateCity { get; set; }
        public int? DoctorateGraduationYear { get; set; }
        public GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }
        public string DoctorateDescription { get; set; }
        public YesNoEnum? DoctorateUniversityPrepEducation { get; set; }
        public int? DoctorateUniversityInstituteCode { get; set; }
        public UniversityInstituteDTO DoctorateUniversityInstitute { get; set; }
        public string DoctorateUniversityOther { get; set; }
        public string DoctorateUniversityCountryOther { get; set; }
        public string DoctorateUniversityCityOther { get; set; }
        public string DoctorateUniversityInstituteOther { get; set; }
        public string DoctorateUniversitySectionOther { get; set; }

        public string ThesisAndArticles { get; set; }
    }
}
