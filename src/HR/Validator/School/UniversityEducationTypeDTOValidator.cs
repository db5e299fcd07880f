using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class UniversityEducationTypeDTOValidator : AbstractValidator<UniversityEducationTypeDTO>
    {
        public UniversityEducationTypeDTOValidator()
        {
            // Null or empty Name is valid; anything past 100 characters is not.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
