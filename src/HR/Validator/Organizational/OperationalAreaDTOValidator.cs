using FluentValidation;
using Dorlevel.HR.DTO.Organization;

namespace HR.Validator.Organizational
{
    public class OperationalAreaDTOValidator : AbstractValidator<OperationalAreaDTO>
    {
        public OperationalAreaDTOValidator()
        {
            // Null or empty names pass; only names over 100 characters fail.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
