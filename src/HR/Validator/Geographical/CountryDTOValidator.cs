using FluentValidation;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace HR.Validator.Geographical
{
    public class CountryDtoValidator : AbstractValidator<CountryDTO>
    {
        public CountryDtoValidator()
        {
            // Only maximum lengths are checked, so null or empty values pass.
            RuleFor(o => o.Name).Length(0, 100);
            RuleFor(o => o.PhonePrefixCode).Length(0, 20);
        }

    }
}
