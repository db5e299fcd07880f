using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    /// <summary>
    /// Only length caps are set, so every field is optional: Length(0, n) lets null and empty
    /// strings through.
    /// </summary>
    public class EmployeeStudyDTOValidator : AbstractValidator<EmployeeStudyDTO>
    {
        public EmployeeStudyDTOValidator()
        {
            // School-name and description fields allow 255 characters, while the free-text "Other"
            // fields below allow 250.
            RuleFor(x => x.PrimarySchoolName).Length(0, 255);
            RuleFor(x => x.HighSchoolName).Length(0, 255);
            RuleFor(x => x.University1Description).Length(0, 255);
            RuleFor(x => x.University2Description).Length(0, 255);
            RuleFor(x => x.University3Description).Length(0, 255);
            RuleFor(x => x.MasterDescription).Length(0, 255);
            RuleFor(x => x.DoctorateDescription).Length(0, 255);

            RuleFor(x => x.PrimarySchoolCountryOther).Length(0, 250);
            RuleFor(x => x.PrimarySchoolCityOther).Length(0,250);
            RuleFor(x => x.HighSchoolCountryOther).Length(0, 250);
            RuleFor(x => x.HighSchoolCityOther).Length(0, 250);


            // Each university block repeats the same five 250-character caps: name, country, city,
            // faculty and section.
            RuleFor(x => x.FirstUniversityOther).Length(0, 250);
            RuleFor(x => x.FirstUniversityCountryOther).Length(0, 250);;
            RuleFor(x => x.FirstUniversityCityOther).Length(0, 250);
            RuleFor(x => x.FirstUniversityFacultyOther).Length(0, 250);
            RuleFor(x => x.FirstUniversitySectionOther).Length(0, 250);

            RuleFor(x => x.SecondUniversityOther).Length(0, 250);
            RuleFor(x => x.SecondUniversityCountryOther).Length(0, 250);
            RuleFor(x => x.SecondUniversityCityOther).Length(0, 250);
            RuleFor(x => x.SecondUniversityFacultyOther).Length(0, 250);
            RuleFor(x => x.SecondUniversitySectionOther).Length(0, 250);

            RuleFor(x => x.ThirdUniversityOther).Length(0, 250);
            RuleFor(x => x.ThirdUniversityCountryOther).Length(0, 250);
            RuleFor(x => x.ThirdUniversityCityOther).Length(0, 250);
            RuleFor(x => x.ThirdUniversityFacultyOther).Length(0, 250);
            RuleFor(x => x.ThirdUniversitySectionOther).Length(0, 250);

            // Master and doctorate blocks cap an institute field instead of a faculty field, still
            // at 250.
            RuleFor(x => x.MasterUniversityOther).Length(0, 250);
            RuleFor(x => x.MasterUniversityCountryOther).Length(0, 250);
            RuleFor(x => x.MasterUniversityCityOther).Length(0, 250);
            RuleFor(x => x.MasterUniversityInstituteOther).Length(0, 250);
            RuleFor(x => x.MasterUniversitySectionOther).Length(0, 250);

            RuleFor(x => x.DoctorateUniversityOther).Length(0, 250);
            RuleFor(x => x.DoctorateUniversityCountryOther).Length(0, 250);
            RuleFor(x => x.DoctorateUniversityCityOther).Length(0, 250);
            RuleFor(x => x.DoctorateUniversityInstituteOther).Length(0, 250);
            RuleFor(x => x.DoctorateUniversitySectionOther).Length(0, 250);
        }
    }
}
