using FluentValidation;
using Dorlevel.HR.DTO.Organization;

namespace HR.Validator.Organizational
{
    public class SectorDTOValidator : AbstractValidator<SectorDTO>
    {
        public SectorDTOValidator()
        {
            // Name is optional here; only its length is limited, to 100.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
