using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using FluentValidation;

namespace HR.Validator.Geographical
{
    public class CityDTOValidator : AbstractValidator<CityDTO>
    {
        public CityDTOValidator()
        {
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 50);
            RuleFor(x => x.PhonePrefix).Length(0, 5);
            // Only a null Id fails here; the other fields may be null.
            RuleFor(x => x.Id).NotNull();
        }
    }
}
