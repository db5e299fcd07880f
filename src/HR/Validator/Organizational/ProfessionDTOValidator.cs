using FluentValidation;
using Dorlevel.HR.DTO.Organization;

namespace HR.Validator.Organizational
{
    public class ProfessionDTOValidator : AbstractValidator<ProfessionDTO>
    {
        public ProfessionDTOValidator()
        {
            // All fields may be empty, but Code allows at most 8 characters.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 100);
            RuleFor(x => x.Optional1).Length(0,20);
            RuleFor(x => x.Optional2).Length(0,20);
        }
    }
}
