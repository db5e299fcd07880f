using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class UniversityFacultyDTOValidator : AbstractValidator<UniversityFacultyDTO>
    {
        public UniversityFacultyDTOValidator()
        {
            // Name is optional, and its length must not exceed 100 characters.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
