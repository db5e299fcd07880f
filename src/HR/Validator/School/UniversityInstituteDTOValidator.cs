using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class UniversityInstituteDTOValidator : AbstractValidator<UniversityInstituteDTO>
    {
        public UniversityInstituteDTOValidator()
        {
            // Only the length cap of 100 applies, so a null Name passes.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
