using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class HighSchoolSectionDTOValidator : AbstractValidator<HighSchoolSectionDTO>
    {
        public HighSchoolSectionDTOValidator()
        {
            // No required check, so a missing Name passes; the cap is 100.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
