using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class UniversityDTOValidator : AbstractValidator<UniversityDTO>
    {
        public UniversityDTOValidator()
        {
            // Name is not required; it is rejected only when longer than 100.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
