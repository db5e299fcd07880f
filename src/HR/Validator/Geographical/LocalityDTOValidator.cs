using FluentValidation;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace HR.Validator.Geographical
{
    public class LocalityDTOValidator : AbstractValidator<LocalityDTO>
    {
        public LocalityDTOValidator()
        {
            // Only Name is checked, and null or empty passes the length rule.
            RuleFor(x => x.Name).Length(0, 50);
        }
    }
}
