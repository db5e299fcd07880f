using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class HighSchoolTypeDTOValidator : AbstractValidator<HighSchoolTypeDTO>
    {
        public HighSchoolTypeDTOValidator()
        {
            // Only Name's length is checked: up to 100 characters, and null passes.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
